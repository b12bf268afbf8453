/*
 * Shows one shared, paged list of downloadable resources. Each GetForm overload stores its filter
 * values in static fields, resets to page 1, picks a numeric query mode and starts LoadInfo
 * through the static delegate, then returns the form before any data arrives. LoadInfo runs the
 * query on a background thread. GetListInfo chooses the DownloadPrimaryList call for the mode, the
 * page count is worked out from the result, and the grid, count label and pager are updated on the
 * UI thread through BeginInvoke. The pager buttons change currNum and reload in the same mode, and
 * the grid's cell events hand downloads and detail views to DownLoadPageProcess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    /// <summary>
    /// 下载窗体
    /// </summary>
    public partial class FrmPDownLoadPageAll : FastBufferForm
    {
        /// <summary>
        /// The one instance that every GetForm overload returns. It is created again when it is
        /// null or has been disposed.
        /// </summary>
        private static FrmPDownLoadPageAll form = null;
        /// <summary>
        /// The current page, counted from 1 and shared by every load. LoadInfo clamps it to the
        /// range 1 to endNum on the worker thread before it queries.
        /// </summary>
        private static long currNum = 1;
        /// <summary>
        /// The last page number, worked out from the latest result and raised to at least 1.
        /// Clamping against it therefore never gives page 0.
        /// </summary>
        private static long endNum = 1;
        private delegate void ChangeInfo(int select);
        /// <summary>
        /// Lets the static GetForm methods call the instance method LoadInfo. The constructor
        /// rebinds it, so it always targets the most recently constructed form.
        /// </summary>
        private static ChangeInfo info = null;

        #region 菜单传值变量
        /// <summary>
        /// The filter values below are read by GetListInfo on the worker thread. Each GetForm
        /// overload sets only the values its own mode uses.
        /// </summary>
        private static string classValue;
        private static string channelValue;
        private static string gradeValue;
        private static string versionValue;
        /// <summary>
        /// The query mode: 1, 6, 7, 8, 9 or 10, as set by the GetForm overloads. The pager buttons
        /// reuse it.
        /// </summary>
        private static int select;
        /// <summary>
        /// Increased on every load. A worker whose captured number no longer matches drops its
        /// result.
        /// </summary>
        private static int loadSeq = 0;
        #endregion

        /// <summary>
        /// 频道资源类型
        /// </summary>
        public enum ChannelTypeInfo : int
        {
            /// <summary>
            /// These numeric values are not the query modes. GetForm maps New to 8, Hot to 9 and
            /// Recommend to 10.
            /// </summary>
            Hot = 0,
            New = 1,
            Recommend = 2,
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmPDownLoadPageAll()
        {
            InitializeComponent();
            info = new ChangeInfo(LoadInfo);
            // btnBackward moves to the next page (currNum + 1) and btnForward moves to the
            // previous page (currNum - 1).
            this.pageBar1.btnBackward.Click += new EventHandler(btnBackward_Click);
            this.pageBar1.btnEnd.Click += new EventHandler(btnEnd_Click);
            this.pageBar1.btnForward.Click += new EventHandler(btnForward_Click);
            this.pageBar1.btnStart.Click += new EventHandler(btnStart_Click);
            this.pageBar1.btnJump.Click += new EventHandler(btnJump_Click);
        }

        /// <summary>
        /// 年级与科目选择窗体实例
        /// </summary>
        public static FrmPDownLoadPageAll GetForm(string classID, string gradeID)
        {
            // Mode 1 stores no version. GetListInfo's default branch passes an empty version with
            // classValue and gradeValue.
            classValue = classID;
            gradeValue = gradeID;
            if (form == null)
            {
                form = new FrmPDownLoadPageAll();
            }
            // A form that has been closed is disposed, so a new one is built rather than returning
            // the dead instance.
            if (form.IsDisposed)
            {
                form = new FrmPDownLoadPageAll();
            }
            currNum = 1;
            select = 1;

            // Only queues the background load, so the returned form may still show the previous
            // page until the results are posted back.
            info(select);
            return form;
        }

        /// <summary>
        /// 年级与教材版本选择窗体实例
        /// </summary>
        public static FrmPDownLoadPageAll GetForm(string channelID, string gradeID, string versionID)
        {
            versionValue = versionID;
            gradeValue = gradeID;
            channelValue = channelID;
            if (form == null)
            {
                form = new FrmPDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmPDownLoadPageAll();
            }
            currNum = 1;
            // Mode 6 queries by channel, version and grade.
            select = 6;

            info(select);
            return form;
        }

        /// <summary>
        /// 科目分类最热，最新，推荐窗体实例
        /// </summary>
        public static FrmPDownLoadPageAll GetForm(string channelID, ChannelTypeInfo type)
        {
            channelValue = channelID;
            if (form == null)
            {
                form = new FrmPDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmPDownLoadPageAll();
            }
            currNum = 1;
            // The default branch catches an enum value cast from an undefined number, for example
            // (ChannelTypeInfo)5, and treats it as Recommend (mode 10).
            switch (type)
            {
                case ChannelTypeInfo.New:
                    select = 8;
                    info(select);
                    break;
                case ChannelTypeInfo.Hot:
                    select = 9;
                    info(select);
                    break;
                case ChannelTypeInfo.Recommend:
                    select = 10;
                    info(select);
                    break;
                default:
                    select = 10;
                    info(10);
                    break;
            }
          
            return form;
        }

        /// <summary>
        /// Home热门资源（方法重载）
        /// </summary>
        public static FrmPDownLoadPageAll GetForm()
        {
            if (form == null)
            {
                form = new FrmPDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmPDownLoadPageAll();
            }
            currNum = 1;
            // Mode 7 uses no stored filter values, only the page number.
            select = 7;

            info(select);
            return form;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadInfo(int select)
        {
            // The number is captured before the thread starts. If two quick clicks start loads 3
            // and 4, load 3's result is thrown away.
            int seq = System.Threading.Interlocked.Increment(ref loadSeq);
            System.Threading.Thread th = new System.Threading.Thread(() =>
            {
                #region 判断当前页面
                if (currNum < 1) currNum = 1;
                // Example: with endNum 5, pressing btnBackward on page 5 gives currNum 6, which is
                // clamped back to 5.
                if (currNum > endNum) currNum = endNum;
                #endregion

                Dictionary<string, string> detail = new Dictionary<string, string>();
                DataTable dt = new DataTable();

                #region 查询当前页面数据
                // A blocking query, so it runs here on the worker thread and not on the UI thread.
                GetListInfo(select, out detail, out dt);
                // A newer load has been started, so this result is no longer needed.
                if (seq != System.Threading.Thread.VolatileRead(ref loadSeq)) return;
                #endregion

                #region 获取总数量
                string labinfo = "";
                try
                {
                    labinfo = detail["a"].ToString() + "份";
                    // "a" is used as the total count and "p" as the page size. For a=23 and p=10,
                    // 23 % 10 = 3, so there are 23/10 + 1 = 3 pages. For a=20 there are exactly 2
                    // pages. If p=0, the double remainder is NaN, which is not 0, and the integer
                    // division then throws, so the catch is reached.
                    if (Convert.ToDouble(detail["a"]) % Convert.ToDouble(detail["p"]) != 0)
                    {
                        endNum = Convert.ToInt32(detail["a"]) / Convert.ToInt32(detail["p"]) + 1;
                    }
                    else
                    {
                        endNum = Convert.ToInt32(detail["a"]) / Convert.ToInt32(detail["p"]);
                    }
                    // Needed because a=0 gives 0/10 = 0 pages.
                    if (endNum < 1) endNum = 1;
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        this.labInfoNumber.Text = detail["a"].ToString() + "份";
                    }));
                }
                catch (Exception)
                {
                    // Also reached when the result has no "a" or "p" key or holds a non-numeric
                    // value.
                    labinfo = "0 份";
                    endNum = 1;
                }
                try
                {
                    // This post runs after the one above, so the label ends with labinfo,
                    // including the fallback text when the count failed.
                    this.BeginInvoke(new EventHandler(delegate
                     {
                         this.labInfoNumber.Text = labinfo;
                     }));
                }
                catch (Exception)
                { }
                #endregion
              
                #region 赋值DataGridView
                try
                {
                    // Control updates must run on the UI thread. BeginInvoke throws if the window
                    // handle is not created or the form is disposed, and these catches absorb
                    // that.
                    this.dgvInfo.BeginInvoke(new EventHandler(delegate
                    {
                        // Checked again on the UI thread, because a newer load may have started
                        // after this update was queued.
                        if (seq != loadSeq) return;
                        // Clears the image columns that DataGridViewColState added last time, so
                        // they do not pile up on every rebind.
                        if (this.dgvInfo.Columns.Count > 0) this.dgvInfo.Columns.Clear();
                        this.dgvInfo.DataSource = dt;
                        // Must come after DataSource is set, because it looks up the bound columns
                        // by name.
                        DataGridViewColState();
                    }));
                }
                catch (Exception)
                { }
                #endregion

                #region 页脚赋值
                try
                { 
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        this.pageBar1.labCountItem.Text = endNum.ToString();
                        this.pageBar1.txtCurrNum.Text = currNum.ToString();
                    }));
                }
                catch (Exception)
                { }
                try
                { 
                    this.pageBar1.BeginInvoke(new EventHandler(delegate
                    {
                        // Runs after endNum and currNum are final for this load, so the enabled
                        // state of the buttons matches the footer text.
                        PagingButtonControl();
                    }));
                }
                catch (Exception)
                { }
                #endregion
            });
            th.IsBackground = true;
            th.Start();
        }

        #region 按照指定条件查询数据
        /// <summary>
        /// Reads only the static filter values and currNum, so its result depends on what the last
        /// GetForm call or pager click stored.
        /// </summary>
        private static void GetListInfo(int select, out Dictionary<string, string> detail, out DataTable dt)
        {
            switch (select)
            {
                case 6:
                    DownloadPrimaryList.GetList(currNum, channelValue, versionValue, gradeValue, out detail, out dt);
                    break;
                case 7:
                    DownloadPrimaryList.GetListHomeHot(currNum, out detail, out dt);
                    break;
                case 8:
                    DownloadPrimaryList.GetListChannelNew(channelValue, currNum, out detail, out dt);
                    break;
                case 9:
                    DownloadPrimaryList.GetListChannelHot(channelValue, currNum, out detail, out dt);
                    break;
                case 10:
                    DownloadPrimaryList.GetListChannelRecommend(channelValue, currNum, out detail, out dt);
                    break;
                // Covers mode 1 (subject and grade, any version) and any other unknown mode.
                default:
                    DownloadPrimaryList.GetList(currNum, classValue, "", gradeValue, out detail, out dt);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 页脚按钮控制
        /// </summary>
        private void PagingButtonControl()
        {
            // Everything is enabled first and then disabled by position. On a single page (currNum
            // = endNum = 1) all four buttons end up disabled.
            this.pageBar1.btnStart.Enabled = true;
            this.pageBar1.btnForward.Enabled = true;
            this.pageBar1.btnEnd.Enabled = true;
            this.pageBar1.btnBackward.Enabled = true;
            if (currNum == 1)
            {
                this.pageBar1.btnStart.Enabled = false;
                this.pageBar1.btnForward.Enabled = false;
            }
            if (currNum == endNum)
            {
                this.pageBar1.btnEnd.Enabled = false;
                this.pageBar1.btnBackward.Enabled = false;
            }
        }

        /// <summary>
        /// 设置列状态
        /// </summary>
        private void DataGridViewColState()
        {
            // Inserted at index 0 so that it shows first. ChangeFileIcon fills it for each row
            // from the "格式" column.
            DataGridViewImageColumn newImgCol = new DataGridViewImageColumn();
            newImgCol.Name = "图片";
            newImgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newImgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            newImgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfo.Columns.Insert(0, newImgCol);

            // Appended after the bound columns. ChangeFeeIcon fills it.
            newImgCol = new DataGridViewImageColumn();
            newImgCol.Name = "消费";
            newImgCol.Width = 60;
            newImgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            newImgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfo.Columns.Add(newImgCol);
       

            newImgCol = new DataGridViewImageColumn();
            newImgCol.Name = "下载";
            newImgCol.Width = 25;
            // Image 0 is the resting download icon, and the hover handlers swap it with image 1.
            newImgCol.Image = DownLoadPageProcess.downImg.Images[0];
            newImgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            newImgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfo.Columns.Add(newImgCol);
            
            // These names must be columns of the DataTable that the query returned.
            this.dgvInfo.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvInfo.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvInfo.Columns["编号"].Visible = false;
            this.dgvInfo.Columns["信息"].Visible = false;
            this.dgvInfo.Columns["类型"].Visible = false;
            this.dgvInfo.Columns["格式"].Visible = false;
            this.dgvInfo.Columns["内容"].Visible = false;
            Change();
        }

        private void Change()
        {
            // Runs after every rebind and also on form Load.
            ChangeFileIcon();
            ChangeFeeIcon();
        }

        /// <summary>
        /// 改变文件格式图标
        /// </summary>
        private void ChangeFileIcon()
        {
            foreach (DataGridViewRow row in this.dgvInfo.Rows)
            {
                DownLoadPageProcess.ChangeFileIcon(row, "格式", "图片");
            }
        }

        /// <summary>
        /// 改变消费图标
        /// </summary>
        private void ChangeFeeIcon()
        {
            DownLoadPageProcess.ChangeFeeIcon(this.dgvInfo, this.Font, ConstantData.SchoolType.Primary);
        }

        #region 页码按钮事件
        /// <summary>
        /// Each pager handler only moves currNum. LoadInfo does the clamping and the reload in the
        /// current mode.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            currNum = 1;
            LoadInfo(select);
        }
        private void btnForward_Click(object sender, EventArgs e)
        {
            currNum--;
            LoadInfo(select);
        }
        private void btnBackward_Click(object sender, EventArgs e)
        {
            currNum++;
            LoadInfo(select);
        }
        private void btnEnd_Click(object sender, EventArgs e)
        {
            currNum = endNum;
            LoadInfo(select);
        }
        private void btnJump_Click(object sender, EventArgs e)
        {
            // Stays at 1 when the text is not a number. For example, "abc" gives page 1, and "99"
            // with endNum 5 gives page 5.
            long num = 1;
            try
            {
                num = Convert.ToInt64(this.pageBar1.txtCurrNum.Text);
            }
            catch (Exception)
            { }
            if (num < 1) num = 1;
            else if (num > endNum) num = endNum;
            currNum = num;
            LoadInfo(select);
        }
        #endregion

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmPageAll_Load(object sender, EventArgs e)
        {
            // The background load may not have bound any rows yet, in which case this does nothing
            // to the grid's rows.
            Change();
        }

        /// <summary>
        /// 单元格鼠标移入
        /// </summary>
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no "下载" cell to swap.
            if (e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    // Shows the hover icon (image 1). CellMouseLeave restores image 0 and the
                    // default cursor.
                    this.dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                    this.Cursor = Cursors.Hand;
                }
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    this.Cursor = Cursors.Hand;
                }
            }
        }

        /// <summary>
        ///  单元格鼠标离开
        /// </summary>
        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    this.dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[0];
                    this.Cursor = Cursors.Default;
                }
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 单元格单击
        /// </summary>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both indexes are -1 for header clicks, and those are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Primary, e, this.dgvInfo);
                }
                if (this.dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    // The download starts only when the detail dialog returns OK. It uses the same
                    // row as the clicked title.
                    if (DownLoadPageProcess.ShowDetail(this, e, ConstantData.SchoolType.Primary, this.dgvInfo) == System.Windows.Forms.DialogResult.OK)
                    {
                        DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Primary, e, this.dgvInfo);
                    }
                }
            }
        }
    }
}
