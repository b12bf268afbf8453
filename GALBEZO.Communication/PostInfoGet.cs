/*
 * Sends HTTP requests with HttpWebRequest and returns cookies or page text. GetCookiesMiddle and
 * GetCookiesPrimary first send a GET and read the cookies back out of the request's container
 * through GetAllCookies. If no passport cookie turns up, they scrape the page's form action and
 * hidden inputs and POST them back over https to the host the GET ended on, then collect the
 * cookies again. GetAllCookies reaches into the container's private fields by reflection. The
 * cookie methods show their errors through ShowInfo.ShowError; GetInfo, GetHtml and JustSendHttp
 * discard theirs.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALBEZO.Communication;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Text.RegularExpressions;
using GALBEZO.Msg;
namespace GALBEZO.Communication
{
    /// <summary>
    /// Static HTTP helpers for sign-on cookies and page fetches. Failures are caught and turned
    /// into null or an empty string.
    /// </summary>
    public class PostInfoGet
    {

        /// <summary>
        /// 获取请求连接后的cookies容器
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static CookieCollection GetCookie(string url)
        {
            // Starts empty and is attached to the request, so the response's Set-Cookie headers
            // are stored here and the result holds only cookies the server set.
            CookieContainer cookies = new CookieContainer();

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));

                request.Method = "GET";
                // A timeout throws WebException, and the catch below then returns null.
                request.Timeout = 5000;
                //将Cookie添加到HttpWebRequest创建的请求中
                request.CookieContainer = cookies;
                request.ContentLength = 0;
                //创建一个HttpWebResponse对象获得响应流
                HttpWebResponse response = (HttpWebResponse)(request.GetResponse());

                // Replaces response.Cookies with what the container would send back to the request
                // URI, matched by domain and path.
                response.Cookies = request.CookieContainer.GetCookies(request.RequestUri);

                CookieCollection cc = response.Cookies;

                request.Abort();
                response.Close();

                return cc;

            }
            catch (Exception ex)
            {
                // Bad URIs, timeouts and error statuses all end here, since GetResponse throws on
                // 4xx and 5xx; callers must handle null.
                ShowInfo.ShowError("Cookie:" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 获取中间页面要点击后才可访问的Cookies
        /// </summary>
        /// <param name="cookies"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static CookieCollection GetCookiesMiddle(CookieCollection cookies, string url, out bool isPass)
        {
            // An out parameter must be assigned on every path; setting it false first means every
            // null return and every early failure report no pass.
            isPass = false;
            CookieContainer cookiesContainer = new CookieContainer();
            if (cookies != null)
            {
                // The caller's cookies are copied into a new container. This runs before the try,
                // so an exception from Add reaches the caller instead of being shown.
                cookiesContainer.Add(cookies);

            }
            // Collects the result. It is returned as is when the passport cookie is found on the
            // GET, or filled again after the POST.
            CookieCollection cc = new CookieCollection();
            try
            {
                HttpWebRequest request = (HttpWebRequest)(WebRequest.Create(new Uri(url)));
                // This callback is static on ServicePointManager, so it applies to every later
                // HTTPS request in the process, not just this one.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                request.Method = "GET";
                request.Timeout = 10000;
                request.AllowAutoRedirect = true;
                request.KeepAlive = true;
                request.CookieContainer = cookiesContainer;
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = 0;
                request.UserAgent = "E/P;Mozilla/5.0 (compatible;Windows NT 6.1; WOW64;Trident/6.0;MSIE 9.0) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/33.0.1750.27 Safari/537.36";
                // Redirects are followed, so response.ResponseUri is the final address, and its
                // host is what the POST URL is built from.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string responseData = sr.ReadToEnd();
                string action = "";
                string host = response.ResponseUri.Host;
               
               
                // Taken after the GET, so the list holds the caller's cookies plus any the server
                // just set.
                var requestCookies = GetAllCookies(request.CookieContainer);
                response.Close();
                // Cookies from the first GET are collected, and the passport check is made, only
                // when the caller passed a non-empty collection.
                if (cookies != null && cookies.Count > 0)
                {
                    // Every cookie in the container goes into the result, including the ones the
                    // caller passed in.
                    foreach (System.Net.Cookie item in requestCookies)
                    {
                        // String.Equals is ordinal and case-sensitive, so only that exact name
                        // sets isPass and skips the form POST.
                        if (item.Name.Equals("xk.passport"))
                        {
                            isPass = true;
                        }
                        cc.Add(item);
                    }
                }
                if (!isPass)
                {
                    // With no passport cookie, an empty or whitespace-only body gives null.
                    if (responseData != null && responseData.Trim().Length > 0)
                    {
                        List<string> paraList = new List<string>();

                        // [\s\S]* is greedy and crosses lines, so the captured action is the last
                        // action="..."> after the first <form tag.
                        Regex actionRegex = new Regex(@"<form[\s\S]*action=""(?<VALUE>[\s\S]*?)"">");

                        // When the page has no form, null is returned even though cookies were
                        // already gathered.
                        MatchCollection matchCollection = actionRegex.Matches(responseData);

                        if (matchCollection.Count > 0)
                        {
                            // VALUE is the regex's only capturing group, so it is numbered 1 and
                            // Groups[1] reads it.
                            action = matchCollection[0].Groups[1].Value;
                            // .* does not cross line breaks, so only hidden inputs written on a
                            // single line are picked up.
                            Regex regex = new Regex(@"<input.*type=""hidden""(?<VALUE>.*?)/>");
                            // Each hidden input match is parsed again to pull out its name and
                            // value.
                            foreach (Match item in regex.Matches(responseData))
                            {
                                // The pattern needs name="..." before value="..." inside the tag,
                                // so an input that writes its value first does not fit it.
                                Regex r = new Regex("<input.*name=\"(?<1>.*?)\".*value=\"(?<2>.*?)\".*/>");
                                Match m = r.Match(item.Value);
                                if (m.Groups.Count > 2)
                                {
                                    // Both parts are percent-encoded; for example, name "a b" with
                                    // value "x&y" becomes "a%20b=x%26y".
                                    paraList.Add(Uri.EscapeDataString(m.Groups[1].Value) + "=" + Uri.EscapeDataString(m.Groups[2].Value));
                                }
                            }
                            request.Abort();
                            response.Close();
                            url = "https://" + host + action;
                            // Fields are joined in page order; hidden inputs a=1 and b=2 give
                            // "a=1&b=2".
                            string content = string.Join("&", paraList);


                            HttpWebRequest newRequest = (HttpWebRequest)WebRequest.Create(new Uri(url));
                            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                            newRequest.Method = "POST";
                            newRequest.Timeout = 10000;
                            newRequest.AllowAutoRedirect = true;
                            newRequest.ContentType = "application/x-www-form-urlencoded";
                            newRequest.Accept = "*/*";
                            // The same container is reused, so cookies from the GET are sent with
                            // the POST and new ones are added to it.
                            newRequest.CookieContainer = cookiesContainer;
                            newRequest.UserAgent = "E/P;Mozilla/5.0 (compatible;Windows NT 6.1; WOW64;Trident/6.0;MSIE 9.0) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/33.0.1750.27 Safari/537.36";
                            // Every field was percent-encoded, so the UTF-8 bytes of the body are
                            // plain ASCII.
                            using (Stream requestStream = newRequest.GetRequestStream())
                            {
                                byte[] buffer = Encoding.UTF8.GetBytes(content);
                                requestStream.Write(buffer, 0, buffer.Length);
                            }
                            // An error status throws here, and the catch returns null, which drops
                            // every cookie gathered so far.
                            HttpWebResponse newResponse = (HttpWebResponse)newRequest.GetResponse();
                            StreamReader newSr = new StreamReader(newResponse.GetResponseStream());
                            // The container now holds the caller's cookies, those from the GET and
                            // those from the POST, so all of them are added to the result again.
                            requestCookies = GetAllCookies(newRequest.CookieContainer);
                            foreach (System.Net.Cookie item in requestCookies)
                            {
                                if (item.Name.Equals("xk.passport"))
                                {
                                    isPass = true;
                                }
                                cc.Add(item);
                            }
                            newResponse.Close();
                            // Returned even when no passport cookie appeared; the caller must
                            // check isPass to know whether the sign-on succeeded.
                            return cc;
                        }
                        else
                        {
                            return null;
                        }


                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    // The passport cookie came from the GET alone, so no form was posted.
                    return cc;
                }


            }
            catch (Exception ex)
            {
                ShowInfo.ShowError("Cookie:" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 获取中间页面要点击后才可访问的Cookies
        /// </summary>
        /// <param name="cookies"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static CookieCollection GetCookiesPrimary(CookieCollection cookies, string url, out bool isPass)
        {
            // Follows the same steps as GetCookiesMiddle, but it checks the GET's cookies even
            // when the caller passed none, and it looks for the name "xx.passport".
            isPass = false;
            CookieContainer cookiesContainer = new CookieContainer();
            if (cookies != null)
            {
                cookiesContainer.Add(cookies);

            }
            CookieCollection cc = new CookieCollection();
            try
            {
                HttpWebRequest request = (HttpWebRequest)(WebRequest.Create(new Uri(url)));
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                request.Method = "GET";
                request.Timeout = 10000;
                request.AllowAutoRedirect = true;
                request.KeepAlive = true;
                request.CookieContainer = cookiesContainer;
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = 0;
                request.UserAgent = "E/P;Mozilla/5.0 (compatible;Windows NT 6.1; WOW64;Trident/6.0;MSIE 9.0) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/33.0.1750.27 Safari/537.36";
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string responseData = sr.ReadToEnd();
                string action = "";
                string host = response.ResponseUri.Host;
                // Closing here is fine, because the response's cookies were already stored in the
                // container when GetResponse returned.
                response.Close();
                var requestCookies = GetAllCookies(request.CookieContainer);
                // Unlike the Middle variant, this loop runs without the caller's cookies having to
                // be non-empty.
                foreach (System.Net.Cookie item in requestCookies)
                {
                    if (item.Name.Equals("xx.passport"))
                    {
                        isPass = true;
                    }
                    cc.Add(item);
                }
                if (!isPass)
                {
                    if (responseData != null && responseData.Trim().Length > 0)
                    {
                        List<string> paraList = new List<string>();
                        // Unlike the Middle variant, this pattern does not cross line breaks, so
                        // the form tag and its action must be on one line.
                        Regex actionRegex = new Regex("<form.*action=\"(?<VALUE>.*?)\">");
                        MatchCollection matchCollection = actionRegex.Matches(responseData);
                        if (matchCollection.Count > 0)
                        {
                            // As in the Middle variant, the named group is the only capturing
                            // group, so it sits at index 1.
                            action = matchCollection[0].Groups[1].Value;
                            Regex regex = new Regex(@"<input.*type=""hidden""(?<VALUE>.*?)/>");
                            foreach (Match item in regex.Matches(responseData))
                            {
                                Regex r = new Regex("<input.*name=\"(?<1>.*?)\".*value=\"(?<2>.*?)\".*/>");
                                Match m = r.Match(item.Value);
                                if (m.Groups.Count > 2)
                                {
                                    paraList.Add(Uri.EscapeDataString(m.Groups[1].Value) + "=" + Uri.EscapeDataString(m.Groups[2].Value));
                                }
                            }
                            request.Abort();
                            response.Close();
                            // The POST goes to https on the host the GET ended on, with the action
                            // appended as a path.
                            url = "https://" + host + action;
                            string content = string.Join("&", paraList);


                            HttpWebRequest newRequest = (HttpWebRequest)WebRequest.Create(new Uri(url));
                            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                            newRequest.Method = "POST";
                            newRequest.Timeout = 10000;
                            newRequest.AllowAutoRedirect = true;
                            newRequest.ContentType = "application/x-www-form-urlencoded";
                            newRequest.Accept = "*/*";
                            newRequest.CookieContainer = cookiesContainer;
                            newRequest.UserAgent = "E/P;Mozilla/5.0 (compatible;Windows NT 6.1; WOW64;Trident/6.0;MSIE 9.0) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/33.0.1750.27 Safari/537.36";
                            using (Stream requestStream = newRequest.GetRequestStream())
                            {
                                byte[] buffer = Encoding.UTF8.GetBytes(content);
                                requestStream.Write(buffer, 0, buffer.Length);
                            }

                            HttpWebResponse newResponse = (HttpWebResponse)newRequest.GetResponse();
                            StreamReader newSr = new StreamReader(newResponse.GetResponseStream());


                            requestCookies = GetAllCookies(newRequest.CookieContainer);
                            foreach (System.Net.Cookie item in requestCookies)
                            {
                                if (item.Name.Equals("xx.passport"))
                                {
                                    isPass = true;
                                }
                                cc.Add(item);
                            }
                            newResponse.Close();
                            // The result is returned with isPass as found; it may still be false
                            // here.
                            return cc;

                        }
                        else
                        {
                            return null;
                        }

                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return cc;
                }

            }
            catch (Exception ex)
            {
                ShowInfo.ShowError("Cookie:" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors.
        /// </summary>
        public static bool CheckValidationResult(object sender, X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }
        /// <summary>
        /// 通过CookieContainer反射得到里面Cookie集合
        /// </summary>
        /// <param name="cc">CookieContainer对象</param>
        /// <returns></returns>
        public static List<Cookie> GetAllCookies(CookieContainer cc)
        {
            List<Cookie> lstCookies = new List<Cookie>();

            // Reads a private field of CookieContainer, so this depends on the runtime's internal
            // layout. If the field is absent, InvokeMember throws MissingFieldException, and the
            // cookie methods above catch it and return null.
            Hashtable table = (Hashtable)cc.GetType().InvokeMember("m_domainTable",
            BindingFlags.NonPublic | BindingFlags.GetField |BindingFlags.Instance, null, cc, new object[] { });

            foreach (object pathList in table.Values)
            {
                // Each domain entry holds a SortedList keyed by path, and its values are
                // CookieCollections.
                SortedList lstCookieCol = (SortedList)pathList.GetType().InvokeMember("m_list",
                    BindingFlags.NonPublic | BindingFlags.GetField |BindingFlags.Instance, null, pathList, new object[] { });
                foreach (CookieCollection colCookies in lstCookieCol.Values)
                {
                    foreach (Cookie c in colCookies)
                    {
                        // The Path is overwritten on the Cookie objects held in the container
                        // itself, so the container's own cookies change too.
                        c.Path = "/";
                        lstCookies.Add(c);
                    }
                }
            }

            // The order follows the Hashtable's enumeration, so callers must not rely on it.
            return lstCookies;
        }
        /// <summary>
        /// 获取文字头尾
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetInfo(string url)
        {
            // Stays "" when the request fails, because the catch below leaves info untouched and
            // returns it.
            string info = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));

                // A POST with an empty body; only the response text is used.
                request.Method = "POST";
                request.Timeout = 5000;
                request.ContentLength = 0;

                HttpWebResponse response = (HttpWebResponse)(request.GetResponse());

                // StreamReader decodes as UTF-8 unless the stream starts with a byte order mark.
                info = new StreamReader(response.GetResponseStream()).ReadToEnd();
                // Removes control characters but keeps tab, LF and CR (0x09, 0x0A, 0x0D).
                info = Regex.Replace(info, @"[\x00-\x08]|[\x0B-\x0C]|[\x0E-\x1F]", "");
                // A run of one to three '<' before a CJK ideograph or digit becomes '(', and a run
                // of '>' after one becomes ')'; for example "<<12>>" becomes "(12)".
                info = Regex.Replace(info, @"(<<<|<<|<)(?=[\u4e00-\u9fff0-9])", @"(");
                // Lookahead and lookbehind keep the digit or ideograph itself, and brackets beside
                // Latin letters are left alone, so "<b>" stays "<b>".
                info = Regex.Replace(info, @"(?<=[\u4e00-\u9fff0-9])(>>>|>>|>)", @")");
                // &nbsp; is replaced before the bare & so that it does not turn into " nbsp;".
                info = info.Replace("&nbsp;", " ").Replace("&", " ").Replace("<br />", "\n").Replace("\u0015", "");

                response.Close();
                request.Abort();

            }
            catch (Exception er)
            {


            }
            // Errors are not logged here, so an empty result cannot be told apart from an empty
            // page.
            return info;

        }

        /// <summary>
        /// GET with a 20 s timeout; returns the body, or "" on any failure.
        /// </summary>
        public static string GetHtml(String url)
        {
            string info = "";
            // The URL is written to the console before the request is sent.
            Console.WriteLine(url);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));


                request.Method = "GET";
                request.Timeout = 20000;
                // This only sets a header; a GET with zero content length sends no body.
                request.ContentType = "application/json";
                request.ContentLength = 0;
                HttpWebResponse response = (HttpWebResponse)(request.GetResponse());

                // The body is returned unchanged, without the cleanup that GetInfo applies.
                info = new StreamReader(response.GetResponseStream()).ReadToEnd();


                response.Close();
                request.Abort();


            }
            catch (Exception er)
            {


            }
            // Any failure, including a timeout after 20000 ms or an error status, returns "".
            return info;
        }
        /// <summary>
        /// Only sends the GET and discards the body; the return value is always "".
        /// </summary>
        public static string JustSendHttp(String url)
        {
            string info = "";
            Console.WriteLine(url);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));


                request.Method = "GET";
                request.Timeout = 20000;
                request.ContentType = "application/json";
                request.ContentLength = 0;
                // Getting the response waits for the server to answer, and an error status throws
                // into the empty catch.
                HttpWebResponse response = (HttpWebResponse)(request.GetResponse());

                response.Close();
                request.Abort();


            }
            catch (Exception er)
            {


            }
            // Always "", because info is never reassigned, so the result says nothing about
            // whether the GET succeeded.
            return info;
        }
    }
}
