/*
 * Shows a paged list of downloadable resources in a grid, in one of several list modes. Every
 * static GetForm overload returns one shared form, stores its filter values in static fields,
 * resets to page 1, sets the mode code in select and starts a load through the static info
 * delegate. LoadInfo fetches one page on a background thread through GetListInfo, works out the
 * page count from the returned totals, and posts the label, grid, page-bar and button updates back
 * to the UI thread with BeginInvoke. A sequence number in loadSeq lets a newer load supersede an
 * older one still in flight. The page-bar buttons change currNum and call LoadInfo again, and the
 * grid cell events swap the download icon and cursor or start a download or detail view through
 * DownLoadPageProcess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Tool;
using System.Threading;

namespace GALBEZO.View
{
    public partial class FrmMDownLoadPageAll : FastBufferForm
    {
        #region 变量
        /// <summary>
        /// GetForm(channelID, type) maps these to select codes: New to 3, Hot to 4, Recommend to 5,
        /// and any other value to 3.
        /// </summary>
        public enum ChannelTypeInfo
        {
            Hot = 0,        //专题资源中的本月最热资源
            New = 1,        //专题资源中的最新发布资源
            Recommend = 2,  //专题资源中的本月推荐资源
        }

        /// <summary>
        /// Shared instance returned by every GetForm overload; it is replaced when it is null or
        /// has been disposed.
        /// </summary>
        private static FrmMDownLoadPageAll form = null;         //窗口对象
        /// <summary>
        /// Static and read or written by both the UI thread and the load threads; LoadInfo clamps
        /// it into the range 1 to endNum before fetching.
        /// </summary>
        private static long currNum = 1;                        //当前页数
        /// <summary>
        /// Recomputed after each fetch from the returned totals and never set below 1.
        /// </summary>
        private static long endNum = 1;                         //共多少页
        /// <summary>
        /// The filter fields persist between calls; each overload sets only the ones it uses, so
        /// the others keep earlier values.
        /// </summary>
        private static string classValue;                       //班级消息
        private static string channelValue;                     //频道消息
        private static string gradeValue;                       //年级信息
        private static string versionValue;                     //版本信息
        /// <summary>
        /// Mode code read by GetListInfo: 1 is the class/grade list, 2 the home hot list, 3 to 5
        /// the channel lists; any other value, such as the 6 set by the channel/grade/version
        /// overload, takes the default class/grade branch.
        /// </summary>
        private static int select = 1;                          //默认加载的类型
        /// <summary>
        /// Incremented by every LoadInfo call; each load thread keeps its own number and compares
        /// it with this field to tell whether it is still the latest load.
        /// </summary>
        private static int loadSeq = 0;

        /// <summary>
        /// Static so the static GetForm overloads can start a load; each constructor rebinds it to
        /// the new instance's LoadInfo.
        /// </summary>
        private static ChangeInfo info = null;
        private delegate void ChangeInfo(int select);
        #endregion

        #region 初始化
        public FrmMDownLoadPageAll()
        {
            InitializeComponent();
            // Binding happens before any GetForm call uses info, because each overload constructs
            // the form first when needed.
            info = new ChangeInfo(LoadInfo);
            // btnForward and btnBackward are wired to the previous-page and next-page handlers
            // respectively, as their handlers below show.
            pageBar1.btnBackward.Click += new EventHandler(btnBackward_Click);
            pageBar1.btnEnd.Click += new EventHandler(btnEnd_Click);
            pageBar1.btnForward.Click += new EventHandler(btnForward_Click);
            pageBar1.btnStart.Click += new EventHandler(btnStart_Click);
            pageBar1.btnJump.Click += new EventHandler(btnJump_Click);
        }
        #endregion

        #region 窗体
        /// <summary>
        /// 获取资料消费班级资料窗体
        /// </summary>
        /// <returns></returns>
        public static FrmMDownLoadPageAll GetForm(string classID, string gradeID)
        {
            // Filters are stored before the instance check so the load started at the end reads
            // the new values.
            classValue = classID;
            gradeValue = gradeID;
            if (form == null)
            {
                form = new FrmMDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmMDownLoadPageAll();
            }
            // Page 1 is set before the load; endNum still holds the previous list's count until
            // the fetch recomputes it.
            currNum = 1;
            select = 1;
            info(select);
            return form;
        }

        /// <summary>
        /// 获取资料消费班级资料窗口
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="gradeID"></param>
        /// <param name="versionID"></param>
        /// <returns></returns>
        public static FrmMDownLoadPageAll GetForm(string channelID, string gradeID, string versionID)
        {
            versionValue = versionID;
            gradeValue = gradeID;
            channelValue = channelID;
            if (form == null)
            {
                form = new FrmMDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmMDownLoadPageAll();
            }
            currNum = 1;
            // Code 6 has no case of its own in GetListInfo and reaches the default branch.
            select = 6;
            info(select);
            return form;
        }
        /// <summary>
        /// 获取资料消费资料窗体
        /// </summary>
        /// <returns></returns>
        public static FrmMDownLoadPageAll GetForm(string channelID, ChannelTypeInfo type)
        {
            channelValue = channelID;
            if (form == null)
            {
                form = new FrmMDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmMDownLoadPageAll();
            }
            currNum = 1;
            switch (type)
            {
                case ChannelTypeInfo.New:
                    {
                        select = 3;
                        info(select);
                        break;
                    }
                case ChannelTypeInfo.Hot:
                    {
                        select = 4;
                        info(select);
                        break;
                    }
                case ChannelTypeInfo.Recommend:
                    {
                        select = 5;
                        info(select);
                        break;
                    }
                // Unreachable for the three named members; it covers casted integers outside the
                // enum.
                default:
                    {
                        select = 3;
                        info(3);
                        break;
                    }
            }
            return form;
        }

        /// <summary>
        /// 获取主页查看更多窗口
        /// </summary>
        /// <returns></returns>
        public static FrmMDownLoadPageAll GetForm()
        {
            if (form == null)
            {
                form = new FrmMDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmMDownLoadPageAll();
            }
            currNum = 1;
            select = 2;
            info(2);
            return form;
        }
        #endregion

        #region 界面
        /// <summary>
        /// 加载资源列表
        /// </summary>
        /// <param name="select"></param>
        private void LoadInfo(int select)
        {
            // Taken on the calling thread so later calls always receive higher numbers.
            int seq = Interlocked.Increment(ref loadSeq);
            Thread thread = new Thread(new ThreadStart(delegate()
            {
                #region 参数处理
                // Clamping uses endNum from the previous fetch; for example, with endNum 4, a
                // currNum of 5 becomes 4.
                if (currNum < 1) currNum = 1;
                if (currNum > endNum) currNum = endNum;
                #endregion

                #region 获取信息
                Dictionary<string, string> detail = new Dictionary<string, string>();
                DataTable dt = new DataTable();
                // Blocking fetch, which is why the whole load runs on a separate thread.
                GetListInfo(select, out detail, out dt);
                // A newer load has been started, so this result is no longer needed.
                if (seq != Thread.VolatileRead(ref loadSeq)) return;
                #endregion

                #region 解析信息
                string count = "";
                try
                {
                    // The "a" entry is used as the total item count and "p" as the page size.
                    count = detail["a"].ToString() + "份";
                    // Ceiling division: a=45, p=20 gives a remainder of 5, so endNum is 45/20+1 =
                    // 3; a=40 gives 2. A missing key, unparsable value or zero page size throws,
                    // and the catch sets endNum to 1.
                    if (Convert.ToDouble(detail["a"]) % Convert.ToDouble(detail["p"]) == 0)
                    {
                        endNum = Convert.ToInt32(detail["a"]) / Convert.ToInt32(detail["p"]);
                    }
                    else
                    {
                        endNum = Convert.ToInt32(detail["a"]) / Convert.ToInt32(detail["p"]) + 1;
                    }
                    // An empty list (a=0) would give 0 pages; raising it to 1 keeps the page range
                    // 1 to endNum valid.
                    if (endNum < 1) endNum = 1;
                    // Controls may only be touched on the UI thread, so the label update is posted
                    // there.
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        labInfoNumber.Text = detail["a"].ToString() + "份";
                    }));
                }
                catch (Exception) { count = "0 份"; endNum = 1; }
                #endregion

                #region 表格处理
                try
                {
                    // BeginInvoke throws when the control has no window handle, for example after
                    // the form is closed; the empty catches below swallow that.
                    dgvInfo.BeginInvoke(new EventHandler(delegate
                    {
                        // Checked again on the UI thread because another load may start between
                        // posting and running this delegate.
                        if (seq != loadSeq) return;
                        // DataGridViewColState adds image columns on every bind, so clearing first
                        // keeps them from piling up across reloads.
                        if (dgvInfo.Columns.Count > 0) dgvInfo.Columns.Clear();
                        dgvInfo.DataSource = dt;
                        // Must run after binding, since it looks up columns that come from dt.
                        DataGridViewColState();
                    }));
                }
                catch (Exception) { }
                #endregion

                #region 界面设置
                #region 配置页面信息
                try
                {
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        // Values are read when the delegate runs on the UI thread, not when it is
                        // posted.
                        pageBar1.labCountItem.Text = endNum.ToString();
                        pageBar1.txtCurrNum.Text = currNum.ToString();
                    }));
                }
                catch (Exception) { }
                #endregion
                #region 设置翻页控制按钮信息
                try
                {
                    this.pageBar1.BeginInvoke(new EventHandler(delegate
                    {
                        PagingButtonControl();
                    }));
                }
                catch (Exception) { }
                #endregion
                #endregion
            }));
            // A background thread does not keep the process alive after the last foreground thread
            // ends.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 获取列表信息
        /// </summary>
        /// <param name="select"></param>
        /// <param name="detail"></param>
        /// <param name="dt"></param>
        private static void GetListInfo(int select, out Dictionary<string, string> detail, out DataTable dt)
        {
            // Every branch passes currNum, so the page must be clamped before this call.
            switch (select)
            {
                case 1:
                    {
                        DownloadMiddleList.GetList(currNum, classValue, gradeValue, out detail, out dt);
                        break;
                    }
                case 2:
                    {
                        DownloadMiddleList.GetListHomeHot(currNum, out detail, out dt);
                        break;
                    }
                case 3:
                    {
                        DownloadMiddleList.GetListChannelNew(FrmMDownLoadPageAll.channelValue, currNum, out detail, out dt);
                        break;
                    }
                case 4:
                    {
                        DownloadMiddleList.GetListChannelHot(FrmMDownLoadPageAll.channelValue, currNum, out detail, out dt);
                        break;
                    }
                case 5:
                    {
                        DownloadMiddleList.GetListChannelRecommend(FrmMDownLoadPageAll.channelValue, currNum, out detail, out dt);
                        break;
                    }
                default:
                    {
                        DownloadMiddleList.GetList(currNum, classValue, gradeValue, out detail, out dt);
                        break;
                    }
            }
        }

        /// <summary>
        /// 设置翻页按钮状态
        /// </summary>
        private void PagingButtonControl()
        {
            // All four buttons are enabled first, then disabled per edge; with a single page
            // (currNum = endNum = 1) all four end up disabled.
            pageBar1.btnStart.Enabled = true;
            pageBar1.btnForward.Enabled = true;
            pageBar1.btnEnd.Enabled = true;
            pageBar1.btnBackward.Enabled = true;
            // btnStart and btnForward move toward page 1, so they are off on the first page.
            if (currNum == 1)
            {
                pageBar1.btnStart.Enabled = false;
                pageBar1.btnForward.Enabled = false;
            }
            // btnEnd and btnBackward move toward the last page, so they are off there.
            if (currNum == endNum)
            {
                pageBar1.btnEnd.Enabled = false;
                pageBar1.btnBackward.Enabled = false;
            }
        }

        /// <summary>
        /// 设置datagridviw状态
        /// </summary>
        private void DataGridViewColState()
        {
            #region 插入
            #region 预览列
            // Inserted at index 0 so the preview sits left of the bound columns; ChangeFileIcon
            // fills it from the "格式" column.
            DataGridViewImageColumn col = new DataGridViewImageColumn();
            col.Name = "图片";
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfo.Columns.Insert(0, col);
            #endregion
            #region 财富列
            // Appended after the bound columns and filled by ChangeFeeIcon.
            col = new DataGridViewImageColumn();
            col.Name = "消费";
            col.Width = 60;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfo.Columns.Add(col);
            #endregion
            #region 下载列
            col = new DataGridViewImageColumn();
            col.Name = "下载";
            col.Width = 25;
            // Image 0 is the normal icon; the cell mouse handlers swap between images 0 and 1 on
            // hover.
            col.Image = DownLoadPageProcess.downImg.Images[0];
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            col.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfo.Columns.Add(col);
            #endregion
            #endregion
            // These lookups require dt to contain columns named 标题, 编号, 信息, 类型, 格式 and 内容.
            dgvInfo.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfo.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInfo.Columns["编号"].Visible = false;
            dgvInfo.Columns["信息"].Visible = false;
            dgvInfo.Columns["类型"].Visible = false;
            dgvInfo.Columns["格式"].Visible = false;
            dgvInfo.Columns["内容"].Visible = false;
            // Icons are set here, after the columns exist and rows are bound.
            Change();
        }
        #endregion

        #region 界面更改相关操作
        /// <summary>
        /// 界面更改相关操作
        /// </summary>
        private void Change()
        {
            ChangeFileIcon();

            ChangeFeeIcon();
        }

        /// <summary>
        /// 更改文件图标
        /// </summary>
        private void ChangeFileIcon()
        {
            // Sets each row's "图片" cell from its "格式" value.
            foreach (DataGridViewRow dr in dgvInfo.Rows)
            {
                DownLoadPageProcess.ChangeFileIcon(dr, "格式", "图片");

            }
        }
        /// <summary>
        /// 更改费用图标
        /// </summary>
        private void ChangeFeeIcon()
        {
            DownLoadPageProcess.ChangeFeeIcon(dgvInfo, this.Font, ConstantData.SchoolType.Middle);
        }
        #endregion

        #region 按钮
        #region 回到首页
        private void btnStart_Click(object sender, EventArgs e)
        {
            currNum = 1;
            LoadInfo(select);
        }
        #endregion
        #region 上一页
        private void btnForward_Click(object sender, EventArgs e)
        {
            // No bound check here; the clamp in LoadInfo and the disabled button at page 1 keep
            // the page in range.
            currNum--;
            LoadInfo(select);
        }
        #endregion
        #region 下一页
        private void btnBackward_Click(object sender, EventArgs e)
        {
            // Over-running the last page is corrected by the clamp in LoadInfo.
            currNum++;
            LoadInfo(select);
        }
        #endregion
        #region 到尾页
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // The page count from the last fetch is used, so the fetch itself may clamp again if
            // the total changed.
            currNum = endNum;
            LoadInfo(select);
        }
        #endregion
        #region 页面跳转
        private void btnJump_Click(object sender, EventArgs e)
        {
            long num = 1;
            try
            {
                // Non-numeric text leaves num at 1; for example "abc" loads page 1 and "99" with
                // endNum 3 loads page 3.
                num = Convert.ToInt64(pageBar1.txtCurrNum.Text);
            }
            catch (Exception) { }
            if (num < 1) num = 1;
            else if (num > endNum) num = endNum;
            currNum = num;
            LoadInfo(select);
        }
        #endregion
        #endregion

        #region 表格点击事件
        /// <summary>
        /// 窗口加载时，改变列状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPageAll_Load(object sender, EventArgs e)
        {
            // Refreshes icons on whatever rows are bound when the form loads; later rebinds
            // refresh through DataGridViewColState.
            Change();
        }
        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no cells to change.
            if (e.RowIndex < 0) return;
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                // Shows the hover icon; the leave handler restores image 0.
                dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                this.Cursor = Cursors.Hand;
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                this.Cursor = Cursors.Hand;
            }
        }
        /// <summary>
        /// 按钮离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[0];
                this.Cursor = Cursors.Default;
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers report a negative index and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
            {
                DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Middle, e, dgvInfo);
            }
            if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
            {
                // A title click opens the detail dialog, and the download starts only when it
                // returns OK.
                if (DownLoadPageProcess.ShowDetail(this, e, ConstantData.SchoolType.Middle, dgvInfo) == DialogResult.OK)
                {
                    DownLoadPageProcess.DownLoad(this, ConstantData.SchoolType.Middle, e, dgvInfo);
                }
            }
        }
        #endregion
    }
}
