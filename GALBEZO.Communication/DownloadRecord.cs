/*
 * Fetches one page of a user's download records for a given year-month from an HTTP service and
 * returns them, or null on any failure. The user ID and signature travel as request headers, and
 * the JSON reply is unwrapped from a ResultMsg envelope whose own StatusCode decides success.
 */
using System;
using System.IO;
using System.Net;
using GALBEZO.Tool;
using GALBEZO.Model;
using GALBEZO.Model.User;

namespace GALBEZO.Communication
{
    /// <summary>
    /// 用于查询下载记录
    /// </summary>
    public class DownloadRecord {
     
        /// <summary>
        /// 根据年月获取该时段下载的总资源信息
        /// </summary>
        /// <param name="yearMonth">年月</param>
        /// <param name="index">页码</param>
        /// <param name="userID">用户编号</param>
        /// <param name="signature">签名</param>
        /// <returns>如果查询不到信息或超时返回null</returns>
        public static PageResult<UserDownloadInfo> GetRecordByYearMonth(int yearMonth ,int index ,string userID,string signature) {
            try
            {
                // Page size is fixed at 18. The yearMonth and index values are concatenated into
                // the query unchecked.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri("http://cv3.enet.example:1522/DownloadDetail?ym=" + yearMonth + "&index="+index+"&size="+18));
                request.Headers.Add("userid", userID);
                request.Headers.Add("signature", signature);
                request.Method = "GET";
                // A 10-second timeout raises an exception, which the catch turns into null.
                request.Timeout = 10000;
                request.ContentLength = 0;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string returnResult = new StreamReader(response.GetResponseStream()).ReadToEnd();
                response.Close();
                request.Abort();
                ResultMsg<PageResult<UserDownloadInfo>> result = AdditionalMethod.JsonToT<ResultMsg<PageResult<UserDownloadInfo>>>(returnResult);
                // This is the status inside the JSON body. Non-success HTTP responses already
                // throw from GetResponse.
                if (result.StatusCode == 200)
                {
                    return result.Data;
                }
                else {
                    return null;
                }
               
            }
            catch (Exception)
            {
                // Network, timeout and parsing exceptions all end here, so callers get null
                // without a cause.
                return null;
            }
        }
     }
}
