/*
 * Backs a borderless form for one resource replacement: it takes a file, a resource ID, a title
 * and an introduction, and queues them as an upload task. A file comes from the browse dialog or
 * from a drop on the form or the text box, and both paths go through GetFile. GetFile starts a
 * background read that FileProcess.GetContent reports progress on, shows a wait panel, and runs a
 * one-second timer that offers to give up after 15 ticks. AddToDataGrid validates the fields,
 * checks the user's existing tasks through Pal_MReplaceBLL and inserts a new one. The two action
 * buttons then notify FrmEditorResouceReplace. The static Modify delegate lets other code fill
 * this form from a grid row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.Msg;
using GALBEZO.Tool;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.View.PrimaryService;

namespace GALBEZO.View
{
    public partial class FrmEditorReplacePrimary : GALBEZO.Beautify.FastBufferForm
    {
        #region 变量
        /// <summary>
        /// Reassigned by every constructor call, so it always targets the most recently created
        /// instance of this form.
        /// </summary>
        public static Action<DataGridViewRow> Modify;
        #endregion
        #region 初始化
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public FrmEditorReplacePrimary()
        {
            // Must run before InitMiddle, because RegisterEvent attaches handlers to rtbMContent,
            // which InitializeComponent creates.
            InitializeComponent();
            InitMiddle();
        }
        private void InitMiddle()
        {
            RegisterEvent();
            Modify = ModifyTask;
        }
        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegisterEvent()
        {
            // rtbMContent has AllowDrop set and fills most of the form, so it receives drops
            // itself; these handlers send them into the same file-loading path as drops on the
            // form.
            rtbMContent.DragDrop += new System.Windows.Forms.DragEventHandler(this.RtbMContent_DragDrop);
            rtbMContent.DragEnter += new System.Windows.Forms.DragEventHandler(this.RtbMContent_DragEnter);
        }
        /// <summary>
        /// 显示提醒框
        /// </summary>
        /// <param name="title"></param>
        /// <param name="text"></param>
        /// <param name="col"></param>
        private void ShowToolTip(string title, string text, Control col)
        {
            GALBEZO.Msg.ShowToolTip.Show(title, text, col);
        }
        /// <summary>
        /// 获得文件信息
        /// </summary>
        /// <param name="fileName"></param>
        private void GetFile(string fileName)
        {
            // Any failure, including an invalid path rejected by FileInfo, is rethrown with the
            // file name appended to the message and the original exception kept as the inner
            // exception.
            try
            {
                FileInfo f = new FileInfo(fileName);
                if (fileName.Length > 0)
                {
                    Label lab;//等待窗口上面显示文字 
                    int waitTime = 0;
                    txtMAdditional.Text = fileName;
                    // The title starts as the bare file name, e.g. "C:\a\report.docx" gives
                    // "report"; GetContent may append more text to it later.
                    txtMTitle.Text = Path.GetFileNameWithoutExtension(fileName); ;
                    // Both action buttons stay disabled while the read runs, so a task can't be
                    // queued with a half-filled introduction; GetContent or the "No" answer in
                    // AddTimer enables them again.
                    btnMAdd.Enabled = false;
                    btnUpload.Enabled = false;
                    // The wait panel is laid over the content box and hands back its label through
                    // lab, which the progress callback writes to.
                    Panel box = ContentProcess.WaitPictureBox(out lab, rtbMContent);
                    Timer timer = new Timer();
                    // The progress callback runs on the worker thread, so it posts the label
                    // update to the UI thread with BeginInvoke and doesn't wait for it.
                    Action<string> action = (value) =>
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            lab.Text = value;
                        }));
                    };
                    // Created unstarted so that AddTimer can wire the timeout watcher before any
                    // work begins.
                    Task th = new Task(() =>
                    {
                        action("获取简介");
                        GetContent(timer, fileName, action, box);
                        GC.Collect();
                    });
                    waitTime = AddTimer(timer, waitTime, box, th);
                    th.Start();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + fileName, ex);
            }
        }
        /// <summary>
        /// The tick handler counts elapsed seconds in its captured waitTime parameter. The counter
        /// is reset when the user chooses to keep waiting.
        /// </summary>
        private int AddTimer(Timer timer, int waitTime, Panel box, Task th)
        {
            // This is a Windows Forms timer, so Tick runs on the UI thread and can show a message
            // box and touch controls directly.
            timer.Interval = 1000;
            timer.Enabled = true;
            timer.Tick += (a, b) =>
            {
                waitTime++;
                // Once the read has finished the timer is disposed and stops ticking; GetContent
                // also disposes it.
                if (th.IsCompleted)
                    timer.Dispose();
                // With a 1000 ms interval, 15 ticks are about fifteen seconds of waiting before
                // the user is asked.
                if (waitTime == 15)//打开太久强行停止
                {
                    // Stopped before the modal dialog so ticks don't keep counting while the
                    // question is open.
                    timer.Enabled = false;
                    if (MessageBox.Show("等待时间过长!是否继续等待？\n 1.请检查文档是否已经打开，如打开请关闭再导入。\n 2.电脑配置原因，请耐心等待",
                            "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // "Yes" restarts the count, giving another fifteen seconds before the next
                        // prompt.
                        waitTime = 0;
                        timer.Enabled = true;
                    }
                    else
                    {
                        // Choosing "No" gives the buttons back and removes the wait panel. It does
                        // not stop the background read, but a read that finishes later finds the
                        // wait panel gone and leaves the fields as they are.
                        try
                        {
                            btnUpload.Enabled = true;
                            btnMAdd.Enabled = true;
                            box.Dispose();
                            timer.Dispose();
                        }
                        catch (Exception)
                        {
                        }                        
                        try
                        {
                            // Task.Dispose throws on a task that has not finished, which is the
                            // usual case here; the empty catch swallows that.
                            th.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            };
            return waitTime;
        }
        /// <summary>
        /// 获得内容
        /// </summary>
        /// <param name="timer"></param>
        /// <param name="fileName"></param>
        /// <param name="action"></param>
        /// <param name="box"></param>
        private void GetContent(Timer timer, string fileName, Action<string> action, Panel box)
        {
            // Runs on the worker thread; only the call to FileProcess.GetContent runs off the UI
            // thread, and all control updates go through Invoke.
            string content = ""; string title = "";
            content = FileProcess.GetContent(fileName, action, out title, false);
            
                try
                {
                    action("获取完毕");
                    // Invoke waits until the UI update is done, so the fields are filled and the
                    // buttons are enabled before the timer is disposed.
                    this.Invoke(new Action(() =>
                    {
                        if (box.IsDisposed) return;
                        box.Dispose();
                        // The title returned by the reader is appended, not substituted: with
                        // "report" already shown and "Q3" returned, the box reads "reportQ3"; an
                        // empty result leaves it unchanged.
                        if (title != "") txtMTitle.Text += title;
                        rtbMContent.ReadOnly = false;
                        rtbMContent.Text = content;
                        btnMAdd.Enabled = true;
                        btnUpload.Enabled = true;
                    }));
                    timer.Dispose();
                }
                catch (Exception)
                {
                    // Invoke throws if the form is gone; the timer is still released.
                    timer.Dispose();
                }            
        }
        /// <summary>
        /// 修改任务
        /// </summary>
        /// <param name="row"></param>
        private void ModifyTask(DataGridViewRow row)
        {
            // Expects the row to have Title, Info, SoftID and Path columns; a null cell value
            // makes ToString throw.
            txtMTitle.Text = row.Cells["Title"].Value.ToString();
            rtbMContent.Text = row.Cells["Info"].Value.ToString();
            txtID.Text = row.Cells["SoftID"].Value.ToString();
            txtMAdditional.Text = row.Cells["Path"].Value.ToString();
        }
        /// <summary>
        /// 添加到列表中
        /// </summary>
        /// <returns></returns>
        private bool AddToDataGrid()
        {
            // Checked first, so a missing ID is reported even when other fields are also wrong.
            if (txtID.Text.Length == 0)          
            {
                ShowToolTip("错误", "请输入需要替换资源的ID!", txtID);
                return false;
            }
            // This text is the initial value that the designer gives the read-only path box, so
            // matching it means no file has been chosen yet.
            if (txtMAdditional.Text.Equals("请浏览要替换的资源..."))
            {
                ShowToolTip("错误", "请选择要替换的资源!", txtMAdditional);
                return false;
            }
            else if (txtMTitle.Text.Length < 10 || txtMTitle.Text.Length > 150)
            {
                // Lengths are counted in .NET characters: a 9-character title is rejected and one
                // of 10 to 150 characters passes.
                ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", txtMTitle);
                return false;
            }
            else if (rtbMContent.Text.Length < 50 || rtbMContent.Text.Length > 800)
            {
                // The introduction must be 50 to 800 characters; e.g. 49 fails and 800 passes.
                ShowToolTip("错误", "简介必须在" + 50 + "至" + 800 + "个字符之间!", rtbMContent);
                return false;
            }
            else
            {
                Pal_MReplaceBLL bll = new Pal_MReplaceBLL();
                string no = "";
                string status = "";
                // A task for the same path and user already exists. Any status other than "上传完毕"
                // blocks a new one, and a finished task needs the user's confirmation before a
                // repeat.
                if (bll.IsExit(txtMAdditional.Text, FrmLogin.username, out no,out status))
                {
                    if (!status.Equals("上传完毕"))
                    {
                        ShowToolTip("错误", "该文件已存在未完成任务栏中！", txtMAdditional);
                        return false;
                    }
                    else
                    {
                        if (ShowInfo.ShowMessage("该资源已上传是否再次上传？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
                Pal_MReplace model = new Pal_MReplace();
                model.FileIcon = GetInformation.GetImage(txtMAdditional.Text);
                model.Title = txtMTitle.Text;
                model.SoftID = txtID.Text;
                model.Path = txtMAdditional.Text;                
                model.Info = rtbMContent.Text;
                // New tasks always start in the "等待上传" state, owned by the logged-in user.
                model.State = "等待上传";
                model.User = FrmLogin.username;
                model.ChannelType = 1;
                // Only reached after every check has passed, so a false return always means
                // nothing was inserted.
                bll.InsertUploadList(model);
                return true;
            }
        }
        /// <summary>
        /// 获得资源信息
        /// </summary>
        private void GetSoftInfo()
        {
            DownLoadProcess process = new DownLoadProcess();
            // The ID is trimmed for the lookup, but the error messages show the text as typed.
            XX_Soft soft = process.GetXXSoftInfo(txtID.Text.Trim());
            if (soft != null)
            {
                // A record without a name or an introduction is treated the same as a missing one,
                // and the form fields are left untouched.
                if (soft.SoftName == "" || soft.Intro == "" || soft.SoftName == null || soft.Intro == null)
                {
                    ShowInfo.ShowError("未发现ID为" + txtID.Text + "的资源");
                }
                else
                {
                    // On success the looked-up name and introduction overwrite whatever the user
                    // typed or loaded from a file.
                    txtMTitle.Text = soft.SoftName;
                    rtbMContent.Text = soft.Intro;
                }
            }
            else
            {
                ShowInfo.ShowError("未发现ID为" + txtID.Text + "的资源");
            }
        }
                #endregion
        #region 事件
        /// <summary>
        /// 加入清单（更新窗口数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMAdd_Click(object sender, EventArgs e)
        {
            // The other window is notified only after a successful insert, so a failed validation
            // never refreshes it.
            if (AddToDataGrid())
                FrmEditorResouceReplace.updateContent();
        }
        /// <summary>
        /// 加入清单,并上传（更新窗口数据，并上传）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Same as adding, then the other window is asked to upload, identified by the title
            // just saved.
            if (AddToDataGrid())
                FrmEditorResouceReplace.uploadContent(txtMTitle.Text);
        }
        /// <summary>
        /// 浏览按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMBrowse_Click(object sender, EventArgs e)
        {
            // Builds a dialog filter of five description and pattern pairs joined by "|": all
            // supported types, then images, media, archives and documents, with extensions taken
            // from ContentProcess.
            string filter = "\r\n所有支持格式"
+ "(*" + ContentProcess.jpg + ",*" + ContentProcess.gif + ",*" + ContentProcess.bmp + ",*" + ContentProcess.png + ",*" + ContentProcess.swf + ",*" + ContentProcess.rm
+ ",*" + ContentProcess.mp3 + ",*" + ContentProcess.wav + ",*" + ContentProcess.mid + ",*" + ContentProcess.mpg + ",*" + ContentProcess.mp4 + ",*" + ContentProcess.mpge
+ ",*" + ContentProcess.wmv + ",*" + ContentProcess.asf + ",*" + ContentProcess.wma + ",*" + ContentProcess.rmvb + ",*" + ContentProcess.avi + ",*" + ContentProcess.flv
+ ",*" + ContentProcess.rar + ",*" + ContentProcess.zip
+ ",*" + ContentProcess.doc + ",*" + ContentProcess.xls + ",*" + ContentProcess.chm + ",*" + ContentProcess.ppt + ",*" + ContentProcess.dps + ",*" + ContentProcess.wps + ",*" + ContentProcess.pdf + ",*" + ContentProcess.docx + ",*" + ContentProcess.pptx + ",*" + ContentProcess.xlsx + ",*" + ContentProcess.txt
+ ")|(;*" + ContentProcess.jpg + ";*" + ContentProcess.gif + ";*" + ContentProcess.bmp + ";*" + ContentProcess.png + ";*" + ContentProcess.swf + ";*" + ContentProcess.rm
+ ";*" + ContentProcess.mp3 + ";*" + ContentProcess.wav + ";*" + ContentProcess.mid + ";*" + ContentProcess.mpg + ";*" + ContentProcess.wmv + ";*" + ContentProcess.mp4 + ";*" + ContentProcess.mpge
+ ";*" + ContentProcess.asf + ";*" + ContentProcess.wma + ";*" + ContentProcess.rmvb + ";*" + ContentProcess.avi + ";*" + ContentProcess.flv
+ ";*" + ContentProcess.rar + ";*" + ContentProcess.zip
+ ";*" + ContentProcess.doc + ";*" + ContentProcess.xls + ";*" + ContentProcess.chm + ";*" + ContentProcess.ppt + ";*" + ContentProcess.dps 
+ ";*" + ContentProcess.wps + ";*" + ContentProcess.pdf + ";*" + ContentProcess.docx + ";*" + ContentProcess.pptx + ";*" + ContentProcess.xlsx + ";*" + ContentProcess.txt + ";"
+ ")|\r\n图像文件(*" + ContentProcess.jpg + ",*" + ContentProcess.gif + ",*" + ContentProcess.bmp + ",*" + ContentProcess.png + ")|(;*" + ContentProcess.jpg + ";*" + ContentProcess.gif + ";*" + ContentProcess.bmp + ";*" + ContentProcess.png + ";"
+ ")|\r\n媒体文件(*" + ContentProcess.swf + ",*" + ContentProcess.rm
+ ",*" + ContentProcess.mp3 + ",*" + ContentProcess.wav + ",*" + ContentProcess.mid + ",*" + ContentProcess.mpg + ",*" + ContentProcess.mp4 + ",*" + ContentProcess.mpge + ",*" + ContentProcess.asf + ",*" + ContentProcess.wma + ",*" + ContentProcess.rmvb + ",*" + ContentProcess.wmv + ",*" + ContentProcess.avi + ",*" + ContentProcess.flv
+ ")|(;*" + ContentProcess.swf + ";*" + ContentProcess.rm
+ ";*" + ContentProcess.mp3 + ";*" + ContentProcess.wav + ";*" + ContentProcess.mid + ";*" + ContentProcess.mpg + ";*" + ContentProcess.mp4 + ";*" + ContentProcess.mpge
+ ";*" + ContentProcess.asf + ";*" + ContentProcess.wma + ";*" + ContentProcess.rmvb + ";*" + ContentProcess.wmv + ";*" + ContentProcess.avi + ";*" + ContentProcess.flv
+ ";"
+ ")|\r\n压缩文件(*" + ContentProcess.rar + ",*" + ContentProcess.zip
+ ")|(;*" + ContentProcess.rar + ";*" + ContentProcess.zip + ";"
+ ")|\r\n文档类型(*" + ContentProcess.doc + ",*" + ContentProcess.xls + ",*" + ContentProcess.chm + ",*" + ContentProcess.ppt + ",*" + ContentProcess.dps + ",*" + ContentProcess.wps + ",*" + ContentProcess.pdf + ",*" + ContentProcess.docx + ",*" + ContentProcess.pptx + ",*" + ContentProcess.xlsx + ",*" + ContentProcess.txt  
+ ")|(;*" + ContentProcess.doc + ";*" + ContentProcess.xls + ";*" + ContentProcess.chm + ";*" + ContentProcess.ppt + ";*" + ContentProcess.dps + ";*" + ContentProcess.wps + ";*" + ContentProcess.pdf + ";*" + ContentProcess.docx + ";*" + ContentProcess.pptx + ";*" + ContentProcess.xlsx + ";*" + ContentProcess.txt + ";"
+ ")";
            string fileName = "";
            // GetFile runs only if the dialog reports a chosen file.
            if (FileProcess.OpenFile(filter, out fileName))
            {
                GetFile(fileName);
            }
        }
        /// <summary>
        /// 文件拖放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMiddle_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only the first dropped path is checked. Data that isn't a file drop makes this
                // expression throw, and the catch then refuses the drop.
                if (FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception)
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Passes rtbMContent as the sender so the text box accepts the same files as the form.
        /// </summary>
        private void RtbMContent_DragEnter(object sender, DragEventArgs e)
        {
            FrmMiddle_DragEnter(rtbMContent, e);
        }
        /// <summary>
        /// 文件拖放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMiddle_DragDrop(object sender, DragEventArgs e)
        {
            // The form's DragDrop is raised only when DragEnter set an effect other than None, so
            // the first dropped path has already passed the format check.
            string fileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            GetFile(fileName);
        }
        private void RtbMContent_DragDrop(object sender, DragEventArgs e)
        {
            DragEventArgs dragargs;
            if (FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
            {
                // The format check is repeated because this drop arrives through the text box's
                // own events. The result goes into a fresh DragEventArgs before forwarding, since
                // the effect of the incoming one can't be set.
                dragargs = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.All);
            }
            else
            {
                dragargs = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.None);
            }
            FrmMiddle_DragDrop(rtbMContent, dragargs);
        }

        private void btnGetSoftInfo_Click(object sender, EventArgs e)
        {
            GetSoftInfo();
        }
        #endregion
    }
}
