/*
 * Downloads one file over HTTP and writes it to a local path, logging the item id when the copy
 * succeeds. The constructor requests the response at once, and IsHtml must then be called. Only
 * when IsHtml returns false has the local write stream been opened and the download enabled.
 * Download hands the response stream and content length to DownLoadFile, then releases the stream,
 * the file and the response, so one instance serves a single download.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using GALBEZO.Msg;
using GALBEZO.Tool;
using GALBEZO.BLL;
using GALBEZO.Model;

namespace GALBEZO.Communication
{
    /// <summary>
    /// 下载类
    /// </summary>
    public class DownLoadService : RecordLog, IDisposable
    {
        /// <summary>
        /// The request is made here, so the response already exists when IsHtml inspects it.
        /// </summary>
        public DownLoadService(CookieCollection cookie, string fileName, string url, string id)
        {
            this.fileName = fileName;
            this.id = id;
            this.cookie = cookie;
            res = down.GetDownloadResponse(cookie, id, url);
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        public bool Download(Action<string, int, int, bool, bool> changeInfo)
        {
            bool result = false;
            // Both conditions come from IsHtml. canDo is set only on the path that also opens the
            // file, and file is null when GetFileStream failed; in either case nothing is read and
            // false is returned.
            if (canDo && file != null)
            {
                Stream stream = res.GetResponseStream();
                if (down.StartDownLoadFile(changeInfo, res.ContentLength, file, stream))
                {
                    //记录日志
                    Record("下载", "下载的资料ID:" + (string.IsNullOrEmpty(id) ? "" : id));
                    result = true;
                }
                // Cleanup runs whether or not the copy succeeded, releasing the response stream,
                // the local file and the response.
                stream.Close();
                Dispose();
                res.Close();
            }
            return result;
        }
        public string Id
        {
            get
            {
                return id;
            }
        }
        public string fileName = "";//文件名称
        private string id = "";
        private bool canDo = false;
        private CookieCollection cookie;
        private HttpWebResponse res;
        //下载文件类
        DownLoadFile down = new DownLoadFile();
        //文件类
        private FileStream file;
        /// <summary>
        /// //是否网页
        /// </summary>
        public bool IsHtml(out string uri)
        {
            uri = null;
            // With no response the method reports true, the same as for a page, so Download never
            // becomes usable after a failed request.
            if (res != null)
            {
                // A status other than 200 and an HTML body are handled alike: uri gets the final
                // response address, resources are released, and the local file is removed. A
                // failed delete is ignored.
                if (res.StatusCode != HttpStatusCode.OK)
                {
                    uri = res.ResponseUri.ToString();
                    Dispose();
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception)
                    {
                    }
                    return true;
                }

                if (res.ContentType.Contains("text/html"))
                {
                    uri = res.ResponseUri.ToString();
                    Dispose();
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception)
                    {
                    }
                    return true;
                }
                else
                {
                    // This is the only place where the local file is created and canDo is set.
                    file = GetFileStream(fileName);
                    canDo = true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取文件的写入流
        /// </summary>
        /// <param name="fileName"></param>
        private FileStream GetFileStream(string fileName)
        {
            try
            {
                // Only the fixed download folder is created here. fileName is opened with
                // FileMode.Create, which replaces any existing file of that name.
                if (!Directory.Exists(ConstantData.FILENAME_DOWNLOAD))
                {
                    Directory.CreateDirectory(ConstantData.FILENAME_DOWNLOAD);
                }
                //创建要下载的文件  
                return new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
            }
            catch (Exception ex)
            {
                // An open failure is shown to the user and returns null, which leaves Download
                // doing nothing.
                ShowInfo.ShowError(ex.Message.ToString());
                return null;
            }
        }
        #region IDisposable 成员
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each release has its own try block, so a failure while closing the response
                // still lets the file be disposed.
                try
                {
                    if (res != null)
                    {
                        res.Close();
                    }
                }
                catch (Exception)
                {

                }
                try
                {
                    if (file != null)
                    {
                        file.Dispose();
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

}
