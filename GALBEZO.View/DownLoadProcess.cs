/*
 * Downloads resources of two school types (middle and primary) to local files and records them in
 * per-type download lists. Each public DownLoad overload works out a local path under
 * ConstantData.FILENAME_DOWNLOAD and calls Start. Start builds the download URL from the
 * FrmLogin.info templates, fetching a per-resource key first for middle resources, and hands off
 * to MiddleStart or PrimaryStart. These check the existing record, then on a background thread
 * reject duplicates found in the static downloads list, insert or update the database row,
 * transfer the file with progress callbacks, and on success mark the row finished and invoke rm or
 * rp.
 */
using System;
using System.Collections .Generic ;
using System.Threading;
using System.Windows.Forms;
using GALBEZO;
using GALBEZO.Tool;
using GALBEZO.Msg;
using GALBEZO.View.MiddleService;
using GALBEZO.View.PrimaryService;
using GALBEZO.Communication;
namespace GALBEZO.View
{
    /// <summary>
    /// 封装下载进度
    /// </summary>
  public   class DownLoadProcess
    {
        /// <summary>
        /// 初中下载完成回调
        /// </summary>
        public static Action rm;
        /// <summary>
        /// 小学下载完成回调
        /// </summary>
        public static Action rp;
        /// <summary>
        /// 当前下载列表
        /// </summary>
      public static List<GALBEZO.Communication.DownLoadService> downloads = new List<GALBEZO.Communication.DownLoadService>();
        /// <summary>
        /// 单个选择下载
        /// </summary>
        /// <param name="form"></param>
        /// <param name="st"></param>
        /// <param name="title"></param>
        /// <param name="extension"></param>
        /// <param name="softID"></param>
      public void DownLoad(Form form, ConstantData.SchoolType st,  string title, string extension,  string softID)
        {
            // Catches failures in building the name and in Start, including key lookup, but not
            // those raised later inside the download threads, which handle their own errors.
            try
            {
                #region 生成下载服务器路径
                // The extension is expected without a leading dot, since one is inserted here; for
                // example, extension "doc" yields the cleaned title followed by ".doc".
                string str = Formatting.RemoveCharacter(title) + "." + extension;
                string fileName = GALBEZO.Tool.ConstantData.FILENAME_DOWNLOAD + str;
                #endregion
                Start(form, fileName, softID, st);
            }
            catch (Exception ex)
            {
                ShowInfo.ShowError("下载错误，资源ID为" + softID + ",如有疑问请咨询e网通客服。信息:" + ex.Message);
            }
        }
        /// <summary>
        /// 批量
        /// </summary>
        /// <param name="form"></param>
        /// <param name="st"></param>
        /// <param name="fileName"></param>
        /// <param name="softID"></param>
      public void DownLoad(Form form, ConstantData.SchoolType st, string fileName, string softID)
      {
          // fileName is used as given, so the caller must supply the full local path; with no try
          // here, exceptions from Start reach the caller.
          Start(form, fileName, softID, st);
      }
        /// <summary>
        /// 查询下载，批量下载，批量更新，课程下载
        /// </summary>
        /// <param name="form"></param>
        /// <param name="st"></param>
        /// <param name="id"></param>
      public void DownLoad(Form form, ConstantData.SchoolType st, string id)
      {
          // The resource lookup runs before the try, so a failing service call propagates to the
          // caller instead of being shown as a download error.
          SoftClient c = new SoftClient();
          Cl_Soft sf = new Cl_Soft();
          // Only the primary service knows a primary id; its record has the same name and file.
          if (st == ConstantData.SchoolType.Primary)
              Formatting.ExchangeValueObject(sf, GetXXSoftInfo(id));
          else
              sf = c.GetSoftInfo(id, "YOUR_API_KEY");
          // A null record or a null SoftName or FileAddress throws inside this block and is
          // reported through the error message with the id.
          try
          {
              #region 生成下载服务器路径
              // The extension is the text after the last '.' of the server address, e.g.
              // "files/a/b.rar" gives "rar"; with no dot, LastIndexOf returns -1 and the whole
              // address is used.
              string str = Formatting.RemoveCharacter(sf.SoftName) + "." + sf.FileAddress.Substring(sf.FileAddress.LastIndexOf('.') + 1);
              string fileName = GALBEZO.Tool.ConstantData.FILENAME_DOWNLOAD + str;
              #endregion
              Start(form, fileName, id, st);
          }
          catch (Exception ex)
          {
              ShowInfo.ShowError("下载错误，资源ID为" + id + ",如有疑问请咨询e网通客服。信息:" + ex.Message);
          }
      }
        /// <summary>
        /// 初中下载
        /// </summary>
        /// <param name="form"></param>
        /// <param name="fileName"></param>
        /// <param name="softID"></param>
        /// <param name="url"></param>
        private void MiddleStart(Form form, string fileName, string softID, string url, Action action)
        {
            // Assigned inside the thread and captured by the lambda so the cleanup code can remove
            // the same instance.
            DownLoadService download = null;
            string id = "";
            #region 检查是否已经存在该记录
            bool isDownload = false;
            bool isExit = false;
            bool isFinish = false;
            ADownLoadInfo info = new MiddleDownLoadInfo();
            // The flags drive the thread below: isExit alone makes it delete the local file,
            // isExit with isFinish makes it ask before downloading again, and isDownload chooses
            // update over insert.
            info.CheckInfo(softID, fileName, ref  isDownload, ref  isExit, ref  isFinish, out id);
            #endregion
            System.Net.CookieCollection cookie = null;
            // Invoke runs synchronously on the UI thread, so cookie is set before the worker
            // thread is created.
            form.Invoke(new EventHandler((a, b) =>
             {
                 cookie = FrmLogin.CookieMiddle;
             }));
          // All network and database work runs here so the form stays responsive; the message
          // boxes are shown from this worker thread.
          Thread thread = new Thread(new ThreadStart(() =>
              {
                  foreach (DownLoadService item in downloads)//初中不存在此资源是由于，完成的移除不会更新form删除项，如果安下载删除就会判断出不存在资源，所以要判断一下当前线程中是否存在。BUG处理(别改2014.5.12)
                  {
                      if (item.fileName.Equals(fileName))
                      {
                          ShowInfo.ShowInformation("此资源正在下载中。");
                          return;
                      }
                  }
                  // If the user answers Yes the flow continues without deleting the existing file.
                  if (isExit && isFinish)
                  {
                      if (ShowInfo.ShowMessage("此文件已经下载，是否重新下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                          return;
                  }
                  else
                      if (isExit)
                      {
                          // A file that cannot be deleted is treated as being in use and is
                          // reported as already downloading.
                          try
                          {
                              System.IO.File.Delete(fileName);
                          }
                          catch (Exception e)
                          {
                              ShowInfo.ShowInformation("此资源正在下载中。");
                              return;
                          }
                      }
                  // Re-reads the login cookie at run time; without it the resource page is opened
                  // in a browser and no record or list entry is created.
                  if (FrmLogin.CookieMiddle == null)
                  {
                      try
                      {
                          OpenOperation.Start("iexplore.exe", string.Format("http://www.middle-resources.example/soft/{0}.html", softID));//网页打开

                      }
                      catch (Exception e)
                      {
                          //出错
                      }
                  }
                  else
                  {
                      #region 添加到下载列表
                      // Registered before the transfer so a second request for the same file is
                      // refused by the scan at the top of the thread.
                      download = new DownLoadService(cookie, fileName, url, softID);
                      downloads.Add(download);
                      #endregion
                      try
                      {
                          string htmlUrl = null;
                          // When IsHtml is true the server answered with a page instead of the
                          // file; the verification form is opened on the UI thread and nothing is
                          // recorded.
                          if (download.IsHtml(out htmlUrl))//解决验证问题
                          {
                              if (htmlUrl != null)
                                  form.BeginInvoke(new EventHandler((a, b) =>
                                  {
                                      FrmDownVerification.ShowForm(htmlUrl, ConstantData.SchoolType.Middle);
                                  }));
                          }
                          else
                          {
                              #region 获取资源信息 转成数据模型
                              // A null result skips the record, transfer and callbacks; the entry
                              // is still removed from the download list below.
                              Cl_Soft sf = GetSoftInfo(softID);
                              #endregion
                              if (sf != null)
                              {
                                  #region 插入更新下载信息
                                  // isDownload from CheckInfo chooses between inserting a new
                                  // record and updating the state of the existing record of the
                                  // resource (softID).
                                  if (!isDownload)
                                  {
                                      if (sf != null)
                                      {
                                          InsertMSoftInfo(softID, sf, fileName, url, 0);
                                      }
                                  }
                                  else
                                  {
                                      info.UpdateState(softID);
                                  }
                                  #endregion
                                  // Adds one to the "downloading" count before the transfer
                                  // begins, whether or not it later succeeds.
                                  FrmResource.addnumber.Invoke("downloading", 1);
                                  try
                                  {
                                      // Download returns true on success; its five progress values
                                      // are forwarded unchanged to the middle list page when that
                                      // page has set changInfo.
                                      if (download.Download((a, b, c, d, e) =>
                                      {
                                          if (FrmDownLoadingMListPage.changInfo != null)
                                              FrmDownLoadingMListPage.changInfo(a, b, c, d, e);//更新进度条
                                      }))
                                      {
                                          //更新数据库
                                          GALBEZO.BLL.Pal_MListDownBLL bll = new GALBEZO.BLL.Pal_MListDownBLL();
                                          // State 2 is written only on success; a false result
                                          // leaves the row as inserted or updated above.
                                          bll.UpdateListDownState(softID, 2);
                                          if (FrmDownLoading.refreshTV != null)
                                              FrmDownLoading.refreshTV(ConstantData.SchoolType.Middle);//刷新下载完成列表
                                          if (action != null)
                                              action();
                                      }
                                  }
                                  catch (Exception d)
                                  {
                                      // Catching here keeps UpdatePointInfo below running even
                                      // when the transfer throws.
                                      ShowInfo.ShowError(d.Message);
                                  }
                                  DownLoadPageProcess.UpdatePointInfo();
                              }
                          }
                      }
                      catch (Exception e)
                      {
                          // Errors before or outside the transfer remove and dispose the download
                          // so it no longer blocks the same file name.
                          try
                          {
                              downloads.Remove(download);
                          }
                          catch (Exception j)
                          {
                          }
                          download.Dispose();
                          ShowInfo.ShowError(e.Message.ToString());
                      }
                      try
                      {
                          // Runs on every path after the transfer; List.Remove returns false when
                          // the catch above has already removed the item.
                          downloads.Remove(download);
                      }
                      catch (Exception e)
                      {
                      }
                  }
              }));
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Same flow as MiddleStart, except that the cookie is read directly on the calling thread
        /// and the list page is reloaded before the transfer.
        /// </summary>
        private void PrimaryStart(Form form, string fileName, string softID, string url, Action action)
        {
            DownLoadService download = null;
            string id = "";
            #region 检查是否已经存在该记录
            bool isDownload = false;
            bool isExit = false;
            bool isFinish = false;
            ADownLoadInfo info = new PrimaryDownLoadInfo();
            info.CheckInfo(softID, fileName, ref  isDownload, ref  isExit, ref  isFinish, out id);
            #endregion
            // Read on the calling thread; the thread re-checks FrmLogin.CookiePrimary and passes
            // that value to the service, not this local.
            System.Net.CookieCollection cookie = FrmLogin.CookiePrimary;
            Thread thread = new Thread(new ThreadStart(() =>
                {
                    foreach (DownLoadService item in downloads)//初中不存在此资源是由于，完成的移除不会更新form删除项，如果安下载删除就会判断出不存在资源，所以要判断一下当前线程中是否存在。BUG处理(别改2014.5.12)
                    {
                        if (item.fileName.Equals(fileName))
                        {
                            ShowInfo.ShowInformation("此资源正在下载中。");
                            return;
                        }
                    }
                    // Finished and present asks to download again; present but unfinished deletes
                    // the file first.
                    if (isExit && isFinish)
                    {
                        if (ShowInfo.ShowMessage("此文件已经下载，是否重新下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                            return;
                    }
                    else if (isExit)
                    {
                        try
                        {
                            System.IO.File.Delete(fileName);
                        }
                        catch (Exception)
                        {
                            ShowInfo.ShowInformation("此资源正在下载中。");
                            return;
                        }
                    }
                    // Without a primary login cookie only the resource page is opened and the
                    // thread ends.
                    if (FrmLogin.CookiePrimary == null)
                    {
                        string aa = string.Format("http://www.primary-resources.example/s{0}.html", softID);
                        OpenOperation.Start("iexplore.exe", aa);//网页打开
                    }
                    else
                    {
                        #region 添加到下载列表
                        download = new DownLoadService(FrmLogin.CookiePrimary, fileName, url, softID);
                        downloads.Add(download);
                        #endregion
                        try
                        {
                            string htmlUrl = null;
                            // A verification page instead of the file opens the primary
                            // verification form on the UI thread.
                            if (download.IsHtml(out htmlUrl))//解决验证问题
                            {
                                if (htmlUrl != null)
                                    form.BeginInvoke(new EventHandler((a, b) =>
                                    {
                                        FrmDownVerification.ShowForm(htmlUrl, ConstantData.SchoolType.Primary);
                                    }));
                            }
                            else
                            {
                                #region 获取资源信息 转成数据模型
                                // The primary service record drives InsertPSoftInfo; null skips
                                // recording and transfer.
                                XX_Soft sf = GetXXSoftInfo(softID);
                                #endregion
                                if (sf != null)
                                {
                                    #region 插入更新下载信息
                                    if (!isDownload)
                                    {
                                        if (sf != null)
                                        {
                                            InsertPSoftInfo(softID, sf, fileName, url);
                                        }
                                    }
                                    else
                                    {
                                        info.UpdateState(softID);
                                    }
                                    #endregion
                                    try
                                    {
                                        // Reloads the primary list page after the record exists so
                                        // the new row appears before progress updates arrive; any
                                        // error there is ignored.
                                        if (FrmDownLoadingPListPage.loadlist != null)//所有页面都会执行这个
                                        {
                                            FrmDownLoadingPListPage.loadlist();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    FrmResource.addnumber.Invoke("downloading", 1);
                                    try
                                    {
                                        // Progress goes to the primary list page; success marks
                                        // the row with state 2, refreshes the finished list and
                                        // runs the callback.
                                        if (download.Download((a, b, c, d, e) =>
                                        {
                                            if (FrmDownLoadingPListPage.changInfo != null)
                                                FrmDownLoadingPListPage.changInfo(a, b, c, d, e);//更新进度条
                                        }))
                                        {
                                            //更新数据库
                                            GALBEZO.BLL.Pal_PListDownBLL bll = new GALBEZO.BLL.Pal_PListDownBLL();
                                            bll.UpdateListDownState(softID, 2);
                                            if (FrmDownLoading.refreshTV != null)
                                                FrmDownLoading.refreshTV(ConstantData.SchoolType.Primary);//刷新下载完成列表
                                            if (action != null)
                                                action();
                                        }
                                    }
                                    catch (Exception d)
                                    {
                                        ShowInfo.ShowError(d.Message);
                                    }
                                    DownLoadPageProcess.UpdatePointInfo();
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            ShowInfo.ShowError(e.Message.ToString());
                        }
                        // Outside the try, so the entry is removed after success, failure or a
                        // verification page alike.
                        downloads.Remove(download);
                    }
                }));
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="fileName">对应库名</param>
        /// <param name="st">对应库</param>
        /// <param name="softID">对应库</param>
      private void Start(Form form, string fileName, string softID, ConstantData.SchoolType st)
        {
            #region 获取Key
            // Key retrieval runs synchronously on the caller's thread, before any worker thread
            // starts.
            switch (st)
            {
                case ConstantData.SchoolType.Middle:
                    // The service is built from the "enetapi" entry; the key request also sends
                    // the login user id and signature.
                    GALBEZO.Communication.UserSoftRecord r = new Communication.UserSoftRecord(FrmLogin.info["enetapi"]);
                    string key = r.GetSoftKey(softID, FrmLogin.info["userid"], FrmLogin.info["signature"]);
                    // A null or empty key aborts the middle download before any thread, record or
                    // list entry is created.
                    if (string.IsNullOrEmpty(key))
                    {
                        ShowInfo.ShowInformation("下载错误:资源Key获取失败！请联系e网通客服！");
                        return;
                    }
                    // "%3d" in the stored template becomes "=" before formatting; {0} and {2}
                    // receive softID and {1} the key, e.g. "id%3d{0}&k%3d{1}" becomes
                    // "id=123&k=abc".
                    string url = string.Format(FrmLogin.info["mdownload"].Replace("%3d", "="), softID, key, softID);
                    MiddleStart(form, fileName, softID, url, rm);
                    break;
                case ConstantData.SchoolType.Primary:
                    Console.WriteLine(FrmLogin.info["pdownload"].Replace("%3d", "="));
                    // The primary template takes only the id in {0}; no key is fetched for primary
                    // resources.
                    string url1 = string.Format(FrmLogin.info["pdownload"].Replace("%3d", "="), softID);
                    PrimaryStart(form, fileName, softID, url1,rp);
                    break;
                // Any other school type does nothing.
                default:
                    break;
            }
            #endregion
        }

        private void InsertMSoftInfo(string id, Cl_Soft clsoft, string fileName, string url,int isCollect)
        {
            {
                // ExchangeValueObject fills the model from the service record, and the lines below
                // then override the local-file and status fields.
                GALBEZO.Model.Pal_MListDown mlisodown = new GALBEZO.Model.Pal_MListDown();
                GALBEZO.Tool.Formatting.ExchangeValueObject(mlisodown, clsoft);
                int s = 0;
                // A non-numeric id leaves SoftID at 0.
                int .TryParse(id, out s);
                mlisodown.SoftID = s;
                mlisodown.FileAddress = fileName;
                // null gives "0", "false" in any letter case gives "0", and any other text gives
                // "1"; for example "True" becomes "1".
                mlisodown.OnTop = clsoft.OnTop != null ? (clsoft.OnTop.ToLower().Equals("false") ? "0" : "1") : "0";
                mlisodown.Elite = "0";
                mlisodown.Passed = "0";
                mlisodown.User = FrmLogin.username;
                mlisodown.Url = url;
                // Removes the download folder prefix so FileName holds only the name; Replace
                // would also drop any later occurrence of that prefix.
                mlisodown.FileName = fileName.Replace(ConstantData.FILENAME_DOWNLOAD, "");
                GALBEZO.BLL.Pal_MListDownBLL msdb = new GALBEZO.BLL.Pal_MListDownBLL();
                msdb.InsertListDown(mlisodown);
            }
        }

        /// <summary>
        /// 添加小学下载信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="clsoft"></param>
        /// <param name="fileName"></param>
        /// <param name="url"></param>
        private void InsertPSoftInfo(string id, XX_Soft clsoft, string fileName, string url)
        {
            {
                // Mirrors InsertMSoftInfo for the primary list table, using the primary service
                // record as the source.
                GALBEZO.Model.Pal_PListDown plisodown = new GALBEZO.Model.Pal_PListDown();
                GALBEZO.Tool.Formatting.ExchangeValueObject(plisodown, clsoft);
                int s = 0;
                int .TryParse(id, out s);
                plisodown.SoftID = s;
                plisodown.FileAddress = fileName;
                // Same mapping as the middle record: null or "false" in any case gives "0",
                // otherwise "1".
                plisodown.OnTop = clsoft.OnTop != null ? (clsoft.OnTop.ToLower().Equals("false") ? "0" : "1") : "0";
                plisodown.Elite = "0";
                plisodown.Passed = "0";
                plisodown.User = FrmLogin.username;
                plisodown.Url = url;
                plisodown.FileName = fileName.Replace(ConstantData.FILENAME_DOWNLOAD, "");
                GALBEZO.BLL.Pal_PListDownBLL msdb = new GALBEZO.BLL.Pal_PListDownBLL();
                msdb.InsertListDown(plisodown);
            }
        }

        /// <summary>
        /// 获取资源信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Cl_Soft GetSoftInfo(string id)
        {
            // A new client is created for each lookup; the result may be null, which MiddleStart
            // checks before recording.
            SoftClient s = new SoftClient();
            Cl_Soft sf = s.GetSoftInfo(id, "YOUR_API_KEY");
            return sf;
        }
        /// <summary>
        /// 获取小学资源信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public XX_Soft GetXXSoftInfo(string id)
        {
          // Queries the primary service; PrimaryStart treats a null result as nothing to record or
          // download.
          PrimarySoftClient  s = new PrimarySoftClient();
            XX_Soft sf = s.GetSoftInfo(id, "YOUR_API_KEY");
            return sf;
        }
    }
}
