/*
 * Client for a user's personal-center web API: monthly download history, the favourites list,
 * checking, adding and deleting favourites, and fetching resource keys. Each call builds a URL
 * from baseUrl, sends userid and signature headers with a 10000 ms timeout, reads the whole reply,
 * and parses it as a JSON ResultMsg whose Data is returned only when StatusCode is 200. Non-200
 * replies and any exception both give null or false, so one result covers both cases. Only
 * GetSoftKey shows the error to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using GALBEZO.Model;
using GALBEZO.Model.User;
using GALBEZO.Tool;
using GALBEZO.Msg;

namespace GALBEZO.Communication
{
    /// <summary>
    /// 用户资源管理
    /// </summary>
    public class UserSoftRecord
    {
        /// <summary>
        /// Prefix for every endpoint. Paths are appended with no separator, so the value needs its
        /// trailing slash.
        /// </summary>
        string baseUrl = "";

        /// <summary>
        /// url becomes baseUrl, and every request address is built from it.
        /// </summary>
        public UserSoftRecord(string url)
        {
            baseUrl = url;
        }


        /// <summary>
        /// 个人中心，分月下载详细
        /// </summary>
        /// <param name="yearMonth">年月，格式为201406</param>
        /// <param name="index">页码</param>
        /// <param name="userID">用户名</param>
        /// <param name="signature">用户签名</param>
        /// <returns></returns>
        public GALBEZO.Model.PageResult<GALBEZO.Model.UserDownloadInfo> GetRecordByYearMonth(int yearMonth, int index, string userID, string signature)
        {
            try
            {
                // The page size is fixed at 18; index selects the page.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(baseUrl + "DownloadDetail?ym=" + yearMonth + "&index=" + index + "&size=" + 18));
                req.Headers.Add("userid", userID);//注意，字母必须是小写
                req.Headers.Add("signature", signature);
                req.Method = "GET";
                req.Timeout = 10000;
                req.ContentLength = 0;
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string result = sr.ReadToEnd();
                // The body is read in full before the response is closed; parsing then happens on
                // the string.
                response.Close();
                req.Abort();

                // If JsonToT throws on the reply, the catch below returns null.
                ResultMsg<PageResult<UserDownloadInfo>> resultMsg = AdditionalMethod.JsonToT<ResultMsg<PageResult<UserDownloadInfo>>>(result);

                // Any status other than 200 returns null.
                if (resultMsg.StatusCode == 200)
                {
                    return resultMsg.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取收藏列表
        /// </summary>
        /// <param name="index"></param>
        /// <param name="level"></param>
        /// <param name="userID"></param>
        /// <param name="signature"></param>
        /// <returns></returns>
        public GALBEZO.Model.PageResult<GALBEZO.Model.UserCollect> GetCollect(int index, int level, string userID, string signature)
        {
            try
            {
                // Same paging as the download history, with level added as a filter.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(baseUrl + "Collect?index=" + index + "&level=" + level + "&size=" + 18));
                req.Headers.Add("userid", userID);//注意，字母必须是小写
                req.Headers.Add("signature", signature);
                req.Method = "GET";
                req.Timeout = 10000;
                req.ContentLength = 0;
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string result = sr.ReadToEnd();
                response.Close();
                req.Abort();

                ResultMsg<PageResult<UserCollect>> resultMsg = AdditionalMethod.JsonToT<ResultMsg<PageResult<UserCollect>>>(result);

                if (resultMsg.StatusCode == 200)
                {
                    return resultMsg.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 判断收藏夹是否存在
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="level"></param>
        /// <param name="userID"></param>
        /// <param name="signature"></param>
        /// <returns></returns>
        public bool CollectIsExist(string softID, int level, string userID, string signature)
        {
            try
            {
                // Same Collect path as the list, but queried by SoftID and level; Data is the
                // existence flag.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(baseUrl + "Collect?SoftID=" + softID + "&level=" + level));
                req.Headers.Add("userid", userID);//注意，字母必须是小写
                req.Headers.Add("signature", signature);
                req.Method = "GET";
                req.Timeout = 10000;
                req.ContentLength = 0;
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string result = sr.ReadToEnd();
                response.Close();
                req.Abort();

                ResultMsg<bool> resultMsg = AdditionalMethod.JsonToT<ResultMsg<bool>>(result);

                // False here covers both "not in favourites" and any failure.
                if (resultMsg.StatusCode == 200)
                {
                    return resultMsg.Data;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 添加收藏
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="level"></param>
        /// <param name="softName"></param>
        /// <param name="userID"></param>
        /// <param name="signature"></param>
        /// <returns></returns>
        public bool AddCollect(string softID, int level, string softName, string userID, string signature)
        {
            try
            {
                // A POST to Collect carrying the favourite as a JSON-style body; the method
                // returns the reply's Data flag.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(baseUrl + "Collect"));
                req.Headers.Add("userid", userID);//注意，字母必须是小写
                req.Headers.Add("signature", signature);
                req.Method = "POST";
                req.Timeout = 10000;
                req.ContentType = "application/json";
                // The body is built by hand in a relaxed JSON form with unquoted keys and a
                // single-quoted name. softID is inserted bare, and backslashes and quotes inside
                // softName are escaped.
                string dataString = "{SoftID:" + softID + ",SoftName:'" + (softName ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"") + "',Level:" + level + "}";
                // Example: softID 12, softName A'B and level 1 give
                // {SoftID:12,SoftName:'A\'B',Level:1}.
                byte[] PostData = System.Text.Encoding.UTF8.GetBytes(dataString);
                req.GetRequestStream().Write(PostData, 0, PostData.Length);
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string result = sr.ReadToEnd();
                response.Close();
                req.Abort();

                ResultMsg<bool> resultMsg = AdditionalMethod.JsonToT<ResultMsg<bool>>(result);

                // True only when the status is 200 and Data itself is true.
                if (resultMsg.StatusCode == 200)
                {
                    return resultMsg.Data;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除收藏
        /// </summary>
        /// <param name="softID"></param>
        /// <param name="level"></param>
        /// <param name="userID"></param>
        /// <param name="signature"></param>
        /// <returns></returns>
        public bool DeleteCollect(List<string> softID, int level, string userID, string signature)
        {
            try
            {
                // An empty list returns false without sending a request. A null list throws, and
                // the catch also returns false.
                if (softID.Count <= 0)
                {
                    return false;
                }
                // IDs travel comma-joined in the query of a DELETE request, so ["12", "34"]
                // becomes softID=12,34.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(baseUrl + "Collect" + "?softID=" + string.Join(",", softID) + "&level=" + level));
                req.Headers.Add("userid", userID);//注意，字母必须是小写
                req.Headers.Add("signature", signature);
                req.Method = "Delete";
                req.Timeout = 10000;
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string result = sr.ReadToEnd();
                response.Close();
                req.Abort();

                ResultMsg<bool> resultMsg = AdditionalMethod.JsonToT<ResultMsg<bool>>(result);

                if (resultMsg.StatusCode == 200)
                {
                    return resultMsg.Data;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches a key for the given id string through Soft/GetKey, returning the Data string on
        /// status 200 and null otherwise.
        /// </summary>
        public string GetSoftKey(string id, string userID, string signature)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(baseUrl + "Soft/GetKey?softIDs=" + id));
                req.Headers.Add("userid", userID);//注意，字母必须是小写
                req.Headers.Add("signature", signature);
                req.Method = "GET";
                req.Timeout = 10000;
                req.ContentLength = 0;
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string result = sr.ReadToEnd();
                response.Close();
                req.Abort();

                ResultMsg<String> resultMsg = AdditionalMethod.JsonToT<ResultMsg<String>>(result);

                if (resultMsg.StatusCode == 200)
                {
                    return resultMsg.Data;
                }
                else
                {
                    return null;
                }
            }
            catch(Exception objEX)
            {
                // Unlike the other calls, a failure here is shown to the user, prefixed with
                // "Key:", before null is returned.
                ShowInfo.ShowError("Key:" + objEX.Message);
                return null;
            }
        }

    }

}
