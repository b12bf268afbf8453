/*
 * Shows the signed-in user's download records one month and one page at a time, with a month
 * picker covering the current month and the 23 before it. GetDownloadInfo fetches a page on a
 * worker thread and marshals every grid, label and pager update back through Invoke.
 * SetDataGridView then adds a per-row button column whose label depends on whether each record was
 * already downloaded. The pager handlers, the query button and Load all funnel into
 * GetDownloadInfo and share the static currNum/endNum. PagingButtonControl enables or disables the
 * pager buttons from those two values after each load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Model;
using GALBEZO.Msg;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public partial class FrmUserDownloadInfo : FastBufferForm
    {
        /// <summary>
        /// Cached instance handed out by GetForm; replaced once the old window is disposed.
        /// </summary>
        private static FrmUserDownloadInfo form = null;
        /// <summary>
        /// Static, so the page position outlives a closed instance; Load and the query button reset
        /// both to 1 before loading.
        /// </summary>
        static int currNum = 1;//当前页
        static int endNum = 1;//共几页
        public FrmUserDownloadInfo()
        {
            // CreateTime needs comTime and pageBar to exist, so it must run after
            // InitializeComponent, and only once per instance so each pager handler is attached a
            // single time.
            InitializeComponent();
            CreateTime();
        }
        /// <summary>
        /// Returns the cached form, building a new one when none exists yet or the cached one was
        /// closed and disposed.
        /// </summary>
        public static FrmUserDownloadInfo GetForm()
        {
            if (form == null)
            {
                form = new FrmUserDownloadInfo();
            }
            else
            {
                if (form.IsDisposed)
                {
                    form = new FrmUserDownloadInfo();
                }
            }
            return form;
        }
        public void CreateTime()
        {
            // Year and month difference against a date exactly two years back: y is always 2 and m
            // is always 0, so the first loop adds nothing and the nested loop fills all 24
            // entries.
            DateTime dt = DateTime.Now.AddYears(-2);
            DateTime date = DateTime.Now;
            int y = date.Year - dt.Year;
            //当年时间
            int m = date.Month - dt.Month;
            for (int i = 1; i <= m; i++)
            {
                // Each entry is "yyyy-MM", newest first; GetDownloadInfo strips the dash to get a
                // six-digit year-month number.
                comTime.Items.Add(date.ToString("yyyy-MM"));
                date = date.AddMonths(-1);
            }

            for (int j = 1; j <= y; j++)
            {
                for (int n = 1; n <= 12; n++)
                {
                    comTime.Items.Add(date.ToString("yyyy-MM"));
                    date = date.AddMonths(-1);
                }
            }
            // Selects the current month so the first load on Load queries it.
            comTime.SelectedIndex = 0;

            //绑定分页控件的事件
            this.pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
            this.pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
            this.pageBar.btnForward.Click += new EventHandler(btnForward_Click);
            this.pageBar.btnStart.Click += new EventHandler(btnStart_Click);
            this.pageBar.btnJump.Click += new EventHandler(btnJump_Click);
        }

        public void SetDataGridView(List<UserDownloadInfo> info)
        {
            dgvInfo.Columns["Point"].Visible = false;
            dgvInfo.Columns["AdvPoint"].Visible = false;
            dgvInfo.Columns["Money"].Visible = false;
            dgvInfo.Columns["ID"].Visible = false;
            dgvInfo.Columns["SoftID"].Visible = false;
            dgvInfo.Columns["UserName"].Visible = false;
            dgvInfo.Columns["UserID"].Visible = false;
            dgvInfo.Columns["Time"].Width = 125;
            dgvInfo.Columns["Title"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The button column is added on every call; GetDownloadInfo clears all columns first,
            // so only one exists at a time.
            DataGridViewButtonColumn colButton = new DataGridViewButtonColumn();
            colButton.HeaderText = "operation";
            colButton.Name = "operation";
            colButton.Text = "下载";
            colButton.DefaultCellStyle.ForeColor = Color.White;
            colButton.FlatStyle = FlatStyle.Flat;
            colButton.Width = 40;
            dgvInfo.Columns.Add(colButton);

            Pal_MListDownBLL pal = new Pal_MListDownBLL();
            List<string> softIDList = new List<string>();
            foreach (var item in info)
            {
                softIDList.Add(item.SoftID);
            }
            // With no records there is nothing to look up, so the server check is skipped and the
            // empty button column stays.
            if (softIDList.Count <= 0) { return; }
            //检查是不是已经下载的资料
            DataTable dt = pal.CheckDownload(FrmLogin.info["username"], string.Join(",", softIDList));
            // Each row is matched by SoftID against the rows returned by CheckDownload; a match
            // stores its FileAddress in the cell Tag for the open action in dgvInfo_CellClick.
            foreach (DataGridViewRow row in dgvInfo.Rows)
            {
                DataGridViewButtonCell buttonCel = (DataGridViewButtonCell)row.Cells["operation"];
                //显示是下载还是打开文件夹
                if (dt != null)
                {
                    bool pair = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["softID"].ToString().Equals(row.Cells["SoftID"].Value.ToString()))
                        {
                            pair = true;
                            buttonCel.Tag = dr["FileAddress"].ToString();
                            break;
                        }
                    }
                    if (pair)
                    {
                        buttonCel.Value = "打开";
                        buttonCel.Style.BackColor = Color.FromArgb(55, 208, 138);
                    }
                    else
                    {
                        buttonCel.Value = "下载";
                        buttonCel.Style.BackColor = Color.FromArgb(53, 123, 194);
                    }
                }
                else
                {
                    // A null lookup result is treated as nothing downloaded, so every row offers a
                    // download.
                    buttonCel.Value = "下载";
                    buttonCel.Style.BackColor = Color.FromArgb(53, 123, 194);
                }
                // A light grey selection colour keeps the button cell from taking the row's blue
                // selection highlight.
                buttonCel.InheritedStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                buttonCel.InheritedStyle.SelectionForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 获取下载的记录信息
        /// </summary>
        public void GetDownloadInfo(int index)
        {
            // Read on the UI thread before the worker starts, since the worker must not touch
            // comTime.
            int time = AdditionalMethod.ToInt(comTime.Text.ToString().Replace("-", ""));
            Thread thread = new Thread(() =>
             {
                 try
                 {
                     // Network call runs off the UI thread; index is the 1-based page number.
                     PageResult<UserDownloadInfo> info = DownloadRecord.GetRecordByYearMonth(time, index,
                                                                     FrmLogin.info["userid"], FrmLogin.info["signature"]);
                     if (info != null)
                     {
                         dgvInfo.Invoke(new Action(() =>
                         {
                             // Unbinding and clearing columns first drops the previous button
                             // column before the new data generates fresh columns.
                             dgvInfo.DataSource = null;
                             dgvInfo.Columns.Clear();
                             dgvInfo.DataSource = info.PageData;
                             this.SetDataGridView(info.PageData);
                         }));

                         // Written from the worker thread; the pager handlers read these values on
                         // the UI thread.
                         currNum = info.PageIndex;
                         endNum = info.PageCount;
                         pageBar.Invoke(new Action(() =>
                         {
                             pageBar.labCountItem.Text = info.PageCount.ToString();
                             pageBar.txtCurrNum.Text = info.PageIndex.ToString();
                         }));

                         labInfoNumber.Invoke(new Action(() =>
                         {
                             labInfoNumber.Text = info.RowCount.ToString() + "份";
                         }));
                     }
                     else
                     {
                         // No result is shown as a single empty page: pager "1 of 1" and a count
                         // of zero.
                         pageBar.Invoke(new Action(() =>
                         {
                             pageBar.labCountItem.Text = "1";
                             pageBar.txtCurrNum.Text = "1";
                         }));
                         currNum = 1;
                         endNum = 1;

                         labInfoNumber.Invoke(new Action(() =>
                         {
                             labInfoNumber.Text = "0份";
                         }));
                     }
                     // Runs after currNum/endNum are updated so the button states match the page
                     // just loaded.
                     PagingButtonControl();
                 }
                 catch (Exception)
                 {
                     // Same empty-page reset as the null result; the two swallowed exceptions are
                     // what Invoke throws once the form is closed or its handle is gone, so a load
                     // that outlives the window ends quietly.
                     try
                     {
                         pageBar.Invoke(new Action(() =>
                         {
                             pageBar.labCountItem.Text = "1";
                             pageBar.txtCurrNum.Text = "1";
                         }));
                         currNum = 1;
                         endNum = 1;

                         labInfoNumber.Invoke(new Action(() =>
                         {
                             labInfoNumber.Text = "0份";
                         }));
                         PagingButtonControl();
                     }
                     catch (ObjectDisposedException)
                     {
                     }
                     catch (InvalidOperationException)
                     {
                     }
                 }
             });
            thread.Start();

        }

        void btnStart_Click(object sender, EventArgs e)
        {
            GetDownloadInfo(1);
        }

        /// <summary>
        /// btnForward moves one page back, never below 1: with currNum 1 it computes 0, which is at
        /// most 1, so page 1 is fetched again.
        /// </summary>
        void btnForward_Click(object sender, EventArgs e)
        {
            currNum = currNum - 1 <= 1 ? 1 : currNum - 1;
            GetDownloadInfo(currNum);
        }

        /// <summary>
        /// btnBackward moves one page on, capped at endNum: with currNum 3 and endNum 3 it computes
        /// 4, which is at least 3, so it stays on 3.
        /// </summary>
        void btnBackward_Click(object sender, EventArgs e)
        {
            currNum = currNum + 1 >= endNum ? endNum : currNum + 1;
            GetDownloadInfo(currNum);
        }

        void btnEnd_Click(object sender, EventArgs e)
        {
            GetDownloadInfo(endNum);
        }

        /// <summary>
        /// Called from the worker thread, hence Invoke. All buttons are enabled, then
        /// first/previous are disabled on page 1 and last/next on the final page; a one-page result
        /// disables all four.
        /// </summary>
        private void PagingButtonControl()
        {
            pageBar.Invoke(new Action(() =>
            {
                pageBar.btnStart.Enabled = true;
                pageBar.btnForward.Enabled = true;
                pageBar.btnEnd.Enabled = true;
                pageBar.btnBackward.Enabled = true;

                if (currNum == 1)
                {
                    pageBar.btnStart.Enabled = false;
                    pageBar.btnForward.Enabled = false;
                }
                if (currNum == endNum)
                {
                    pageBar.btnEnd.Enabled = false;
                    pageBar.btnBackward.Enabled = false;
                }
            }));
        }

        #region 分页控制
        /// <summary>
        /// 分页跳转
        /// </summary>
        void btnJump_Click(object sender, EventArgs e)
        {
            // Text that fails to parse leaves the default page 1; the value is then clamped to
            // 1..endNum, so typing 9 with endNum 4 loads page 4.
            int cNum = 1;
            try
            {
                cNum = Convert.ToInt32(pageBar.txtCurrNum.Text);
            }
            catch (Exception)
            {
            }
            if (cNum < 1)
            {
                cNum = 1;
            }
            else if (cNum > endNum)
            {
                cNum = endNum;
            }
            currNum = cNum;
            this.GetDownloadInfo(currNum);
        }
        #endregion

        /// <summary>
        /// The query button starts the chosen month from page 1, discarding the old page count.
        /// </summary>
        private void lightButton1_Click(object sender, EventArgs e)
        {
            currNum = 1;
            endNum = 1;
            GetDownloadInfo(1);
        }

        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string profess = "";
            // Negative indexes come from header clicks and are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (dgvInfo.Columns[e.ColumnIndex].HeaderText == "Title") //下载收费资料
                {
                    // The detail dialog returns the user's choice and, through profess, a value
                    // passed on to the download call when the choice is OK.
                    DialogResult dlr = DownLoadPageProcess.ShowSearchDetail(this, e, ConstantData.SchoolType.Middle, dgvInfo, out profess);

                    if (dlr == DialogResult.OK)
                    {
                        DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Middle, e,
                                                       dgvInfo.Rows[e.RowIndex].Cells["title"].Value.ToString(),
                                                       profess, dgvInfo.Rows[e.RowIndex].Cells["softID"].Value.ToString());
                    }
                }
                // Acts on the button label set by SetDataGridView: download again, or open the
                // stored file address.
                if (dgvInfo.Columns[e.ColumnIndex].Name == "operation")
                {
                    DataGridViewCell clickedCell = dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (clickedCell.Value != null)
                    {
                        switch (clickedCell.Value.ToString())
                        {
                            case "下载":
                                DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Middle, e,
                                                              dgvInfo.Rows[e.RowIndex].Cells["softID"].Value.ToString());
                                break;
                            case "打开":
                                // A null Tag or a failing open both land in the catch and show the
                                // exception message instead of crashing.
                                try
                                {
                                    OpenOperation.Start(clickedCell.Tag.ToString());
                                }
                                catch (Exception ex)
                                {
                                    ShowInfo.ShowError(ex.Message);
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the tip at once (zero delays, no fade) that paid materials already downloaded can
        /// be downloaded again free within the month.
        /// </summary>
        private void fastLabel2_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "温馨提示";
            toolTip1.ShowAlways = true;
            toolTip1.UseFading = false;
            toolTip1.UseAnimation = false;
            toolTip1.ReshowDelay = 0;
            toolTip1.InitialDelay = 0;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("已下载的收费资料可在当月免费重复下载!", this.pictureBox2);
        }

        /// <summary>
        /// Hides the tip when the pointer leaves the icon.
        /// </summary>
        private void fastLabel2_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this.pictureBox2);
        }

        /// <summary>
        /// Clicking the icon shows the same tip with the same settings as hovering over it.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "温馨提示";
            toolTip1.ShowAlways = true;
            toolTip1.UseFading = false;
            toolTip1.UseAnimation = false;
            toolTip1.ReshowDelay = 0;
            toolTip1.InitialDelay = 0;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("已下载的收费资料可在当月免费重复下载!", this.pictureBox2);
        }

        /// <summary>
        /// Resets the static page state left over from a previous instance, then loads page 1 of
        /// the selected month.
        /// </summary>
        private void FrmUserDownloadInfo_Load(object sender, EventArgs e)
        {
            currNum = 1;
            endNum = 1;
            GetDownloadInfo(1);
        }
    }
}
