/*
 * Thin HTTP clients for the upload service. Each builds a GET request, reads the whole response as
 * text, and parses it as JSON. Every method swallows exceptions and returns null, or false in
 * UserIsExist, so callers treat null as "unknown or failed".
 */
using System;
using System.IO;
using GALBEZO.Communication;
using System.Threading;
using System.Net;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Model.User;
using GALBEZO.Tool;
using GALBEZO.Msg;

namespace GALBEZO.Communication
{
    public class SoftInfo
    {
        #region 方法

        /// <summary>
        /// Asks a fixed host for the approval status of one item. softID and a key are each passed
        /// through Security.GetEncValue; the key is built from a fixed text and softID joined by a
        /// comma. Any network, timeout (15 seconds) or parse error returns null.
        /// </summary>
        public FileSoftApprovalInfo GetSoftStatus(string softID)
        {
            FileSoftApprovalInfo info = null;
            try
            {
                HttpWebRequest wq = (HttpWebRequest)HttpWebRequest.Create("http://portal.example:1524/task/?softID=" + Security.GetEncValue(softID) + "&key=" + Security.GetEncValue("<API_KEY>," + softID) + "&format=json");
                wq.Method = "GET"; wq.ContentType = "application/json"; wq.Timeout = 15000;
                wq.ContentLength = 0;
                HttpWebResponse myResponse = (HttpWebResponse)wq.GetResponse();
                StreamReader sr = new StreamReader(myResponse.GetResponseStream());
                string sourceCode = sr.ReadToEnd();
                myResponse.Close();
                info = Formatting.GetJson<FileSoftApprovalInfo>(sourceCode);
            }
            catch (Exception) { }
            return info;
        }

        /// <summary>
        /// Asks whether a file with this SHA-1 code and byte size is already stored. Identity goes
        /// in the userid and signature headers. It returns the service's data only when the wrapped
        /// StatusCode is 200; any other status, a request failure or a 10-second timeout gives
        /// null.
        /// </summary>
        public FileRepeatValidate CheckRepeat(string baseUrl,
            string code,
            long fileSize,
            string userID,
            string signature)
        {
            try
            {
                HttpWebRequest wq = (HttpWebRequest)HttpWebRequest.Create(new Uri(baseUrl + @"\FileRepeat?code=" + code + "&size=" + fileSize));
                wq.Headers.Add("userid", userID);
                wq.Headers.Add("signature", signature);
                wq.Method = "GET";
                wq.Timeout = 10 * 1000;
                wq.ContentLength = 0;
                HttpWebResponse myResponse = (HttpWebResponse)wq.GetResponse();

                StreamReader sr = new StreamReader(myResponse.GetResponseStream());
                string sourceCode = sr.ReadToEnd();
                myResponse.Close();
                wq.Abort();
                ResultMsg<FileRepeatValidate> result = AdditionalMethod.JsonToT<ResultMsg<FileRepeatValidate>>(sourceCode);
                if (result.StatusCode == 200)
                {
                    return result.Data;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up a user name with the same header scheme as CheckRepeat, but with a 100-second
        /// timeout. baseUrl must end with a separator, because User/CheckUser is appended directly.
        /// It returns null unless the wrapped StatusCode is 200.
        /// </summary>
        public CheckUser CheckUser(string baseUrl,
            string userName,
            string userID,
            string signature)
        {
            try
            {
                HttpWebRequest wq = (HttpWebRequest)HttpWebRequest.Create(new Uri(baseUrl + @"User/CheckUser?userName=" + userName));
                wq.Headers.Add("userid", userID);
                wq.Headers.Add("signature", signature);
                wq.Method = "GET";
                wq.Timeout = 100 * 1000;
                wq.ContentLength = 0;
                HttpWebResponse myResponse = (HttpWebResponse)wq.GetResponse();

                StreamReader sr = new StreamReader(myResponse.GetResponseStream());
                string sourceCode = sr.ReadToEnd();
                myResponse.Close();
                wq.Abort();
                ResultMsg<CheckUser> result = AdditionalMethod.JsonToT<ResultMsg<CheckUser>>(sourceCode);
                if (result.StatusCode == 200)
                {
                    return result.Data;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 作者（用户）是否存在；查询失败时为 false。
        /// </summary>
        public bool UserIsExist(string baseUrl, string userName, string userID, string signature)
        {
            CheckUser user = CheckUser(baseUrl, userName, userID, signature);
            return user != null && user.IsExist;
        }
        #endregion
    }
}
