/*
 * Downloads a file over HTTP in two stages. GetDownloadResponse sends a GET request with the given
 * cookies, gets the response through GetResponse (retrying once after three seconds) and returns
 * it. The caller then passes the response stream and a local FileStream to StartDownLoadFile,
 * which copies the data in 512-byte chunks and reports progress. GetDownloadResponse stores the id
 * that StartDownLoadFile echoes in every progress callback, so it should run first on the same
 * instance. Errors are shown through ShowInfo.ShowError rather than thrown.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Threading;
using GALBEZO.Msg;
using GALBEZO.BLL;
using GALBEZO.Model;

namespace GALBEZO.Communication
{
    /// <summary>
    /// 和服务器通信的时候需要引用的一些方法
    /// </summary>
    public class DownLoadFile
    {
        /// <summary>
        /// Set by GetDownloadResponse and passed as the first argument of every changeInfo call; it
        /// stays null until that method runs.
        /// </summary>
        String id;

        /// <summary>
        /// 开始下载文件
        /// </summary>
        /// <param name="changeInfo">下载进度变化时的回调</param>
        /// <param name="sizeCount">总文件大小（字节）</param>
        /// <param name="fileStream">要写入本地文件流</param>
        /// <param name="downLoadStream">要下载的流</param>
        /// <returns>下载成功返回true, 否则返回false</returns>
        public bool StartDownLoadFile( Action<String,int,int,bool,bool> changeInfo, long sizeCount, FileStream fileStream, Stream downLoadStream)
        {
            Boolean boolDownSuc = false;   // 标记文件是否下载成功
            // Counting from the stream's current position lets a download resume after bytes
            // already written, e.g. position 2048 of an 8192-byte file starts at 25 percent.
            long currentDownCount = fileStream.Position; // 当前已经下载的字节数

            float theSum = (float)sizeCount;   // 总的文件数
            // The float divisor avoids integer division: 2048 / 8192f * 100 = 25.
            int percentage = (int)(currentDownCount / theSum * 100); //当前百分比

            try
            {
                //只调用一次
                if(changeInfo != null)
                {
                    // Arguments are id, a stage code (1 while running, 2 when done), the
                    // percentage, a finished flag and a failed flag.
                    changeInfo.Invoke(id,1,percentage,false,false);
                }

                byte[] btBuffer = new byte[512];
                int intSize = 0;
                intSize = downLoadStream.Read(btBuffer, 0, 512);
                while (intSize > 0)
                {
                    currentDownCount = currentDownCount + intSize;
                    fileStream.Write(btBuffer, 0, intSize);
                    // The next chunk is read before the progress check, but currentDownCount
                    // already includes the chunk just written, so the reported progress matches
                    // the bytes written.
                    intSize = downLoadStream.Read(btBuffer, 0, 512);
                    //变化后才调用方法
                    if (percentage < (int)(currentDownCount / theSum * 100))
                    {
                        percentage = (int)(currentDownCount / theSum * 100);
                        if(changeInfo != null)
                        {
                            changeInfo.Invoke(id, 1, percentage,false,false);
                        }
                    }
                }
                //只调用一次
                if (changeInfo != null)
                {
                    // This passes the last computed percentage, which stays below 100 if fewer
                    // than sizeCount bytes arrived.
                    changeInfo.Invoke(id, 2, percentage,true,false);
                }
                boolDownSuc = true;
                // The file stream is closed on every path, so the caller cannot write to it
                // afterwards.
                fileStream.Close();
            }
            catch (FileNotFoundException ee)
            {
                // For a missing file or a timeout, only a message is shown; the partial file is
                // kept and no failure callback is sent.
                ShowInfo.ShowError(ee.Message.ToString());
                fileStream.Close();
            }
            catch (TimeoutException tee)
            {
                ShowInfo.ShowError(tee.Message.ToString());
                fileStream.Close();
            }
            catch (Exception ex)
            {
                if (changeInfo != null)
                {
                    // Any other exception sends the failed flag and then deletes the file,
                    // including bytes kept from an earlier resumed run.
                    changeInfo.Invoke(id, 1, percentage,false,true);
                }
                fileStream.Close();
                File.Delete(fileStream.Name);
            }
            return boolDownSuc;
        }

        /// <summary>
        /// 请求下载文件,同时获取网络流
        /// </summary>
        /// <param name="info">请求时携带的Cookie</param>
        /// <param name="id">资料编号</param>
        /// <param name="url">download地址</param>
        /// <returns>下载成功,返回响应，不成功，返回null</returns>
        public HttpWebResponse GetDownloadResponse(CookieCollection info,String id,String url)
        {
            // This is a process-wide setting and applies to every later HttpWebRequest, not just
            // this one.
            ServicePointManager.DefaultConnectionLimit = 1000;
            HttpWebResponse webResponse = null;     // 返回结果
            HttpWebRequest httpRequest = null;  // 发出请求
            WebException ex = null;
            this.id = id;

            try
            {
                GC.Collect();          

                //得到HttpWebRequest
                CookieContainer httpCookies = new CookieContainer();
                httpCookies.Add(info);

                httpRequest = (HttpWebRequest)WebRequest.Create(url);
                httpRequest.AllowAutoRedirect = true;
                httpRequest.Method = "GET";
                httpRequest.UserAgent = "E/P;Mozilla/5.0 (compatible;Windows NT 6.1; WOW64;Trident/6.0;MSIE 9.0) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/33.0.1750.27 Safari/537.36";
                httpRequest.CookieContainer = httpCookies;

                // GetResponse returns null and sets ex when a WebException occurs, and only that
                // case triggers the retry.
                webResponse = GetResponse(httpRequest,out ex);
                //重复获取一次资料
                if(webResponse == null && ex != null)
                {
                    //延时
                    Thread.Sleep(3000);

                    // A new request is built for the retry, but it reuses the same cookie
                    // container and user agent.
                    HttpWebRequest retryRequest = (HttpWebRequest)WebRequest.Create(url);
                    retryRequest.AllowAutoRedirect = true;
                    retryRequest.Method = "GET";
                    retryRequest.UserAgent = httpRequest.UserAgent;
                    retryRequest.CookieContainer = httpCookies;
                    httpRequest = retryRequest;

                    webResponse = GetResponse(httpRequest,out ex);

                    //二次获取失败，就得停止继续下载
                    if(webResponse == null)
                    {
                        HttpWebResponse exResponse = (HttpWebResponse)ex.Response;
                        HttpStatusCode statusCode = exResponse.StatusCode;
                        // A 404 gets a message that names the id; any other status shows the
                        // exception message and the status code.
                        if(statusCode == HttpStatusCode.NotFound)
                        {
                            ShowInfo.ShowError("资源站下载错误,原因：编号为'" + id + "'的资料未找到,请30秒后重试！");
                        }
                        else
                        {
                            ShowInfo.ShowError("资源站下载错误,"+ex.Message+",如有疑问请联系e网通客服！信息:" + exResponse.StatusCode);
                        }
                    }
                }
            }
            catch (TimeoutException tee)
            {
                ShowInfo.ShowError("下载超时，请稍后再试！如有疑问请联系e网通客服");
            }
            catch (Exception ee)
            {
                ShowInfo.ShowError("下载请求错误:" + ee.Message);
            }
            return webResponse;
        }



        /// <summary>
        /// 获取单个HTTP响应流
        /// </summary>
        /// <param name="request">需要处理的请求</param>
        /// <returns>返回响应的HTTP流</returns>
        private HttpWebResponse GetResponse(HttpWebRequest request,out WebException exc)
        {
            // 当响应等待时间过长，抛出TimeOut异常
            HttpWebResponse webResponse1 = null;
            exc = null;
            try
            {
                String downloadReqUrl = "download.example";
                webResponse1 = (HttpWebResponse)request.GetResponse();
                int i = 0;
                // While the response URI contains the marker, the loop drains the body of that
                // same response and waits one second, up to four passes (i from 0 to 3).
                while ( webResponse1 != null && webResponse1.ResponseUri.ToString().Contains(downloadReqUrl) && i <= 3)
                {
                    StreamReader sr = new StreamReader(webResponse1.GetResponseStream());
                    sr.ReadToEnd();
                    Thread.Sleep(1000);
                    i++;
                }
            }
            catch (WebException e)
            {
                // The WebException goes back through the out parameter, and webResponse1 stays
                // null.
                exc = e;
            }
            catch (Exception ex)
            {
                ShowInfo.ShowError(ex.Message.ToString() + ",如有疑问请联系e网通客服");
                // For other exceptions, any response already obtained is closed before it is
                // returned.
                if (webResponse1 != null)
                {
                    webResponse1.Close();
                }
            }
            return webResponse1;
        }
    }
}
