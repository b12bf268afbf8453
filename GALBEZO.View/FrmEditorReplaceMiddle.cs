/*
 * Collects a replacement file, a resource ID, a title and an intro, checks them, and stores them
 * as an upload record for the current user. A file arrives through the browse button or by
 * dropping it on the form or the rich text box. GetFile then fills in the path and title, disables
 * both action buttons and shows a wait panel while a background task extracts the intro. A
 * one-second UI timer lets the user give up after 15 seconds. The static Modify delegate lets
 * other code load a grid row into this form, and both buttons pass through AddToDataGrid before
 * telling FrmEditorResouceReplace to refresh or upload.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.Model;
using GALBEZO.BLL;
using GALBEZO.Tool;
using GALBEZO.View;
using GALBEZO.Beautify;
using GALBEZO.Msg;

namespace GALBEZO.View
{
    public partial class FrmEditorReplaceMiddle : FastBufferForm
    {
        /// <summary>
        /// Static, so each new instance overwrites it, and callers always reach the most recently
        /// constructed form.
        /// </summary>
        public static Action<DataGridViewRow> Modify;
        #region 中间处理器
        public FrmEditorReplaceMiddle()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because RegisterEvent attaches handlers to
            // rtbMContent, which is created there.
            InitMiddle();
        }

        private void InitMiddle()
        {
            RegisterEvent();

            Modify = ModifyTask;
        }

        private void RegisterEvent()
        {
            // The rich text box fills panBorder and receives drops itself, so it gets its own
            // handlers that forward to the form's handlers.
            rtbMContent.DragDrop += RtbMContent_DragDrop;
            rtbMContent.DragEnter += RtbMContent_DragEnter;

        }

        //提示信息
        private void ShowToolTip(string title, string text, Control col)
        {
            GALBEZO.Msg.ShowToolTip.Show(title, text, col);
        }

        private void GetFile(string fileName)
        {
            try
            {
                FileInfo file = new FileInfo(fileName);
                if (fileName.Length > 0)
                {
                    Label lab;
                    int waitTime = 0;
                    txtMAdditional.Text = fileName;
                    txtMTitle.Text = Path.GetFileNameWithoutExtension(fileName);
                    btnMAdd.Enabled = false;
                    btnUpload.Enabled = false;
                    // Returns the wait panel laid over rtbMContent and, through lab, the label
                    // that shows progress text.
                    Panel box = ContentProcess.WaitPictureBox(out lab, this.rtbMContent);
                    Timer timer = new Timer();
                    Action<string> delegateInfo;
                    // Called from the worker task, so label updates are posted to the UI thread
                    // with BeginInvoke, which does not block the worker.
                    delegateInfo = value => this.BeginInvoke(new Action(() =>
                    {
                        lab.Text = value;
                    }));

                    // Created without starting so that AddTimer can capture it before Start runs.
                    Task th = new Task(() =>
                    {
                        delegateInfo("获取简介");
                        GetContent(timer, fileName, delegateInfo, box);
                        System.GC.Collect();
                    });
                    // Returns the value before any tick, 0 here; later increments change only the
                    // lambda's captured copy.
                    waitTime = AddTimer(timer, waitTime, box, th);
                    th.Start();
                }
            }
            catch (Exception ex)
            {
                // Appends the file name to the message and keeps the original exception as the
                // inner one.
                throw new Exception(ex.Message + fileName, ex);
            }
        }

        private int AddTimer(Timer timer, int waitTime, Panel box, Task th)
        {
            // Timer is the Windows Forms timer, so Tick runs on the UI thread and can show a
            // MessageBox and touch controls directly.
            timer.Interval = 1000;
            timer.Enabled = true;
            timer.Tick += (a, b) =>
            {
                // One tick is about one second. At 15, Yes resets the count and restarts, so the
                // prompt comes back every 15 seconds.
                waitTime++;
                if (th.IsCompleted) timer.Dispose();

                if (waitTime == 15)
                {
                    timer.Enabled = false;
                    if (MessageBox.Show("等待时间过长!是否继续等待？\n 1.请检查文档是否已经打开，如打开请关闭再导入。\n 2.电脑配置原因，请耐心等待"
                        , "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        waitTime = 0;
                        timer.Enabled = true;
                    }
                    else
                    {
                        // Giving up restores the buttons and removes the wait panel, but the task
                        // is not cancelled; Task.Dispose throws on an unfinished task, and this
                        // catch absorbs that.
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

        private void GetContent(Timer timer, string fileName, Action<string> delegateInfo, Panel box)
        {
            string content = "";
            string title = "";
            // Runs on the worker task and reports progress through delegateInfo; the extracted
            // title comes back through the out parameter.
            content = FileProcess.GetContent(fileName, delegateInfo, out title, false);
            try
            {
                delegateInfo("获取完毕");
                // Invoke blocks the worker until the controls are updated, and only then is the
                // timer disposed.
                this.Invoke(new Action(() =>
                {
                    // If the user gave up, the panel is already disposed, so the late result is
                    // dropped and the fields stay as they were.
                    if (box.IsDisposed) return;
                    box.Dispose();
                    // For example, "report.docx" gives the title "report", and an extracted title
                    // "X" makes it "reportX".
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
                timer.Dispose();
            }
        }

        #endregion

        #region 数据操作

        /// <summary>
        /// Every one of the Title, Info, SoftID and Path cells must hold a non-null value, or
        /// ToString throws.
        /// </summary>
        private void ModifyTask(DataGridViewRow row)
        {
            txtMTitle.Text = row.Cells["Title"].Value.ToString();
            rtbMContent.Text = row.Cells["Info"].Value.ToString();

            txtID.Text = row.Cells["SoftID"].Value.ToString();
            txtMAdditional.Text = row.Cells["Path"].Value.ToString();
        }

        //加入上传列表
        private bool AddToDataGrid()
        {
            // Checks run in order and stop at the first failure, which shows a tooltip on the
            // control at fault. The placeholder text set in the designer means that no file has
            // been chosen.
            if (txtID.Text.Length == 0)
            {
                ShowToolTip("错误", "请输入需要替换资源的ID!", txtID);
                return false;
            }
            else if (txtMAdditional.Text.Equals("请浏览要替换的资源..."))
            {
                ShowToolTip("错误", "请选择要替换的资源!", txtMAdditional);
                return false;
            }
            else if (txtMTitle.Text.Length < 10 || txtMTitle.Text.Length > 150)
            {
                ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", txtMTitle);
                return false;
            }
            else if (rtbMContent.Text.Length < 50 || rtbMContent.Text.Length > 800)
            {
                ShowToolTip("错误", "简介必须在" + 50 + "至" + 800 + "个字符之间!", rtbMContent);
                return false;
            }

            Pal_MReplaceBLL mContentPath = new Pal_MReplaceBLL();
            string threadID = "";
            string state = "";
            // A record for this path and user that is not yet finished blocks a new one. A
            // finished record lets the user confirm a second upload.
            if (mContentPath.IsExit(txtMAdditional.Text, FrmLogin.username, out threadID, out state))
            {
                if (!state.Equals("上传完毕"))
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

            // Each new record starts in the waiting state and carries the file's icon and the
            // logged-in user's name.
            Pal_MReplace model = new Pal_MReplace();

            model.FileIcon = GetInformation.GetImage(txtMAdditional.Text);
            model.Title = txtMTitle.Text;
            model.SoftID = txtID.Text;
            model.Path = txtMAdditional.Text;
            model.Info = rtbMContent.Text;
            model.State = "等待上传";
            model.User = FrmLogin.username;
            mContentPath.InsertUploadList(model);
            return true;
        }

        //读取资源信息
        private void GetSoftInfo()
        {
            var getInfo = new DownLoadProcess();
            // A null result and an empty name are both reported as not found. Otherwise the title
            // and intro overwrite whatever the user typed.
            var softInfo = getInfo.GetSoftInfo(txtID.Text.Trim());
            if (softInfo != null)
            {
                if (softInfo.SoftName == "" || softInfo.SoftName == null)
                {
                    ShowInfo.ShowError("未发现ID为" + txtID.Text + "的资源");
                }
                else
                {
                    txtMTitle.Text = softInfo.SoftName;
                    rtbMContent.Text = softInfo.Intro;
                }
            }
            else
            {
                ShowInfo.ShowError("未发现ID为" + txtID.Text + "的资源");
            }

        }

        private void btnMAdd_Click(object sender, EventArgs e)
        {
            // The list is refreshed only when a record was actually inserted.
            if (AddToDataGrid()) FrmEditorResouceReplace.updateContent();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (AddToDataGrid()) FrmEditorResouceReplace.uploadContent(txtMTitle.Text);
        }

        private void btnMBrowse_Click(object sender, EventArgs e)
        {
            string fileName = "";
            // OpenFile returns true and sets fileName only when a file was picked, so cancelling
            // does nothing.
            if (FileProcess.OpenFile("\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }

        private void FrmMiddle_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only the first dropped item is checked. Non-file data makes the cast fail, and
                // the catch sets no effect.
                string FileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                if (FileProcess.CheckFormat(FileName))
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

        private void RtbMContent_DragEnter(object sender, DragEventArgs e)
        {
            FrmMiddle_DragEnter(rtbMContent, e);
        }

        private void FrmMiddle_DragDrop(object sender, DragEventArgs e)
        {
            // Unlike DragEnter this has no try, so a failure here or in GetFile propagates to the
            // caller.
            string FileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            GetFile(FileName);
        }

        private void RtbMContent_DragDrop(object sender, DragEventArgs e)
        {
            DragEventArgs temp;
            // The effect is chosen from the format check, but FrmMiddle_DragDrop reads only the
            // dropped data from these arguments.
            if (FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
            {
                temp = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.All);
            }
            else
            {
                temp = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.None);
            }
            FrmMiddle_DragDrop(rtbMContent, temp);
        }

        #endregion

        private void btnGetSoftInfo_Click(object sender, EventArgs e)
        {
            // Fills the title and intro from the typed resource ID, which replaces any text
            // already in them.
            GetSoftInfo();
        }
    }
}
