using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 内嵌网页浏览器。
    /// </summary>
    public class MyWebBrowser : WebBrowser
    {
    }
}
