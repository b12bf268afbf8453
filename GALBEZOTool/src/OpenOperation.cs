using System;
using System.Diagnostics;
using System.Net;
using System.Runtime.InteropServices;

namespace GALBEZO.Tool
{
    /// <summary>
    /// Opens web pages of the portal in the browser with the user's login.
    /// </summary>
    public static class OpenOperation
    {
        /// <summary>
        /// Hands the login cookies to the browser's cookie store for cookieDomainUrl, then opens url in
        /// Internet Explorer, or in the default browser where there is none.
        /// </summary>
        public static void StartIE(CookieCollection cookies, string url, string cookieDomainUrl)
        {
            if (cookies != null)
            {
                foreach (Cookie c in cookies)
                {
                    try
                    {
                        InternetSetCookie(cookieDomainUrl, c.Name, c.Value + ";path=" + (string.IsNullOrEmpty(c.Path) ? "/" : c.Path) + (string.IsNullOrEmpty(c.Domain) ? "" : ";domain=" + c.Domain));
                    }
                    catch (Exception)
                    {
                        // No WinINet store here (not Windows): the page opens without the login.
                        break;
                    }
                }
            }
            try
            {
                Process.Start("iexplore.exe", url);
            }
            catch (Exception)
            {
                Process.Start(url);
            }
        }

        [DllImport("wininet.dll", EntryPoint = "InternetSetCookie", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);
    }
}
