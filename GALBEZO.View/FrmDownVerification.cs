using System;
using System.Windows.Forms;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    /// <summary>
    /// 网页验证窗口：门户登录或下载返回验证页面时，让用户在浏览器中完成验证
    /// </summary>
    public partial class FrmDownVerification : Beautify.SubMyForm
    {
        /// <summary>
        /// The one window that ShowForm reuses for the download verifications.
        /// </summary>
        private static FrmDownVerification form = null;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="url">验证页面地址</param>
        public FrmDownVerification(string url)
        {
            InitializeComponent();
            Open(url);
        }

        /// <summary>
        /// 显示下载验证页面
        /// </summary>
        /// <param name="htmlUrl">下载返回的页面地址</param>
        /// <param name="type">中学或小学</param>
        public static void ShowForm(string htmlUrl, ConstantData.SchoolType type)
        {
            // The download has already given up on this pass, so the window is not modal. A
            // second verification reuses the open window and only loads the new page.
            if (form == null || form.IsDisposed)
            {
                form = new FrmDownVerification(htmlUrl);
            }
            else
            {
                form.Open(htmlUrl);
            }
            form.Text = type == ConstantData.SchoolType.Primary ? "小学资源下载验证" : "中学资源下载验证";
            form.Show();
            form.Activate();
        }

        /// <summary>
        /// 打开验证页面
        /// </summary>
        /// <param name="url"></param>
        private void Open(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                webVerification.Navigate(url);
            }
        }

        private void webVerification_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The portal jump that FrmLogin retries ends on the portal's 1.htm page, so reaching
            // it means the check was passed and the session cookie is stored.
            if (e.Url != null && e.Url.AbsolutePath.EndsWith("/1.htm", StringComparison.OrdinalIgnoreCase))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
