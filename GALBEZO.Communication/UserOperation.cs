/*
 * Account operations against the portal: password login through LoginSocket, fetching session
 * cookies through jump pages on two hosts, and logging a user action to a web endpoint. The cookie
 * methods lock on the instance, so calls on one UserOperation object run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Tool;
using GALBEZO.Model;
using GALBEZO.Msg;

namespace GALBEZO.Communication
{
    public class UserOperation
    {
        #region 方法
        /// <summary>
        /// 用户密码验证
        /// </summary>
        public static bool Login(string username, string password, out string message, out Dictionary<string, string> value)
        {
            bool registered = false;
            LoginSocket login = new LoginSocket();
            message = login.StartSend(username, password, out registered,out value);
            return registered;
        }
        /// <summary>
        /// 获取登录状态
        /// </summary>
        public CookieCollection GetCookieMiddle(CookieCollection cookies, string sn, string userID, out bool isPass, out string tryUrl)
        {
            // Locking on this serializes cookie requests made through the same instance only;
            // separate instances do not block each other.
            lock (this)
            {
                try
                {
                    string url; string redirectUrl;
                    url = "http://portal.example/" + "User/Jump.aspx?";
                    url += "Sn=" + sn;
                    url += "&userID=" + userID;
                    redirectUrl = "http://portal.example/" + "1.htm";
                    url += "&Url=" + redirectUrl;
                    // tryUrl returns the exact jump URL used, including Sn and userID, so the
                    // caller can retry or open it.
                    tryUrl = url;
                    CookieCollection tCookies = PostInfoGet.GetCookiesMiddle(cookies, url, out isPass);
                    return tCookies;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public CookieCollection GetCookiePrimary(CookieCollection cookies, string sn, string userID, out bool isPass, out string tryUrl)
        {
            lock (this)
            {
                string url; string redirectUrl;
                // redirectUrl first serves as the primary host's base and is then reused for the
                // portal page passed as Url.
                redirectUrl = "http://primary.example/";
                url = redirectUrl + "jump.aspx?";
                url += "Sn=" + sn;
                url += "&userID=" + userID;
                redirectUrl = "http://portal.example/" + "1.htm";
                url += "&Url=" + redirectUrl;
                tryUrl = url;
               
                return PostInfoGet.GetCookiesPrimary(cookies, url, out isPass);

            }
        }

        /// <summary>
        /// Sends one operation record as a GET query with the machine's MAC and IP. Only operation
        /// and remark are URL-encoded; userName and userID go in as given, so they must already be
        /// URL-safe. The response and any error are only written to the console, so a failure never
        /// reaches the caller.
        /// </summary>
        public void RecordOperation(string baseUrl, string userName, string userID, string operation, string signature, string remark )
        {
            try
            {
                var url = baseUrl;
                string getInfo = string.Format("?userName={0}&userID={1}&mac={2}&ip={3}&operation={4}&remark={5}",
                    userName, userID, GetComptInfo.Mac, GetComptInfo.IP, System.Web.HttpUtility.UrlEncode(operation), System.Web.HttpUtility.UrlEncode(remark));


                Console.WriteLine(url + getInfo);

                HttpWebRequest wq = (HttpWebRequest)HttpWebRequest.Create(new Uri(url + getInfo));
                wq.Headers.Add("userid", userID);
                wq.Headers.Add("signature", signature);
                wq.Method = "GET";
                wq.Timeout = 10000;
                wq.ContentLength = 0;
                HttpWebResponse myResponse = (HttpWebResponse)wq.GetResponse();

                StreamReader sr = new StreamReader(myResponse.GetResponseStream());
                string sourceCode = sr.ReadToEnd();
                myResponse.Close();
                wq.Abort();

                Console.WriteLine(sourceCode);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #endregion
    }
}
