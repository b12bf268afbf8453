using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 内嵌网页浏览器。Linux 上的 Mono 没有网页引擎（需要 Debian 不带的 libgluezilla），页面是空白的，
    /// 这时它只是渲染器的简单替身，打开页面的代码照常运行。
    /// </summary>
    public class MyWebBrowser : WebBrowser
    {
    }
}
