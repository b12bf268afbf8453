using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;

namespace GALBEZO.Tool
{
    /// <summary>
    /// Opens web pages of the portal in the browser with the user's login.
    /// </summary>
    public static class OpenOperation
    {
        private static readonly bool OnWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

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
                Start("iexplore.exe", url);
            }
            catch (Exception)
            {
                Process.Start(url);
            }
        }

        /// <summary>
        /// Process.Start(fileName, arguments): opens an address, a document or a folder, or starts Explorer
        /// or Internet Explorer. Off Windows, where Mono hands no address, document or folder to the desktop
        /// and neither program exists, xdg-open opens the address or file (iexplore.exe's address, the
        /// folder of Explorer's "/select,file") in a process of its own; without xdg-open nothing opens.
        /// </summary>
        public static void Start(string fileName, string arguments = "")
        {
            if (OnWindows)
            {
                Process.Start(fileName, arguments);
                return;
            }
            // MONO_IOMAP reads the program's "\" in paths as "/"; xdg-open does not.
            string address = (fileName == "Explorer" || fileName == "iexplore.exe" ? arguments.Replace("/select,", "").Trim('"') : fileName).Replace('\\', '/');
            if (fileName == "Explorer") address = Path.GetDirectoryName(address);
            try
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + address.Replace("\"", "\\\"") + "\"") { UseShellExecute = false });
            }
            catch (Win32Exception)
            {
            }
        }

        [DllImport("wininet.dll", EntryPoint = "InternetSetCookie", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);
    }
}
