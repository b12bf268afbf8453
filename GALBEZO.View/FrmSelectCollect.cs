using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using GALBEZO.Beautify;

namespace GALBEZO.View
{
    public partial class FrmSelectCollect : SubMyForm
    {
        public string content = "";
        public string softID = "";
        private string localUrl = "";

        public FrmSelectCollect()
        {
            InitializeComponent();
            webCollect.Url = new Uri("http://old.user.resources.example/MainFUNC/ewtNewCollect.aspx", UriKind.RelativeOrAbsolute);
        }

        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            try
            {
                string strUrl = webCollect.StatusText;//获取状态栏的文字
                // Splits on the literal "$$$"; index 1 is the text after the first marker.
                string[] checkUrls = Regex.Split(strUrl, "\\$\\$\\$");
                if (strUrl.Length > 7 && strUrl.Substring(0, 7).ToLower().Equals("enet://"))
                {
                    string getString = strUrl.Substring(7, strUrl.IndexOf("(") - 7);
                    switch (getString)
                    {
                        case "yz":
                            {
                                softID = strUrl.Substring(strUrl.IndexOf("(") + 1, strUrl.LastIndexOf(")") - strUrl.IndexOf("(") - 1);
                                // Doubled "$$" is removed before single "$" becomes a newline.
                                content = checkUrls[1].Replace("$$", "").Replace("$", Environment.NewLine);
                                this.DialogResult = DialogResult.OK;
                            }
                            break;
                        case "back":
                            webCollect.GoBack();
                            break;
                    }
                }
            }
            catch (Exception ex1)
            {
            }
        }

        private void webCollect_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string url = "";
            try
            {
                // Strips the unknown-protocol error page prefix so the raw target URL is compared.
                url = e.Url.ToString().Replace("res://ieframe.dll/unknownprotocol.htm#", "");
            }
            catch (Exception ex1)
            {
            }
            string url1 = "http://old.User.resources.example/MainFUNC/NewCollect.aspx".ToLower();
            string url2 = "http://old.User.resources.example/MainFUNC/CollectInfo.aspx".ToLower();
            string url3 = "http://old.User.resources.example/MainFUNC/CollectInfoewt.aspx".ToLower();
            try
            {
                // A URL shorter than a prefix makes Substring throw, and the catch skips every
                // remaining check.
                if (url.Substring(0, url1.Length).ToLower().Equals(url1))
                {
                    e.Cancel = true;
                    webCollect.Navigate(url.Replace("NewCollect", "ewtNewCollect"));
                }
                if (url.Substring(0, url2.Length).ToLower().Equals(url2))
                {
                    e.Cancel = true;
                    webCollect.Navigate(url.Replace("CollectInfo", "ewtCollectInfo"));
                }
                if (url.Substring(0, url3.Length).ToLower().Equals(url3))
                {
                    e.Cancel = true;
                    // Keeps the page being left before the redirect.
                    localUrl = webCollect.Url.ToString();
                    webCollect.Navigate(url.Replace("CollectInfoewt", "ewtCollectInfo"));
                }
            }
            catch (Exception ex1)
            {
            }
        }

        private void webCollect_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }

        private void webCollect_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs on each completed load, because every newly loaded document needs its own
            // handler.
            webCollect.Document.Click += new HtmlElementEventHandler(Document_Click);
        }

    }
}
