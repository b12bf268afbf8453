/*
 * Shows a paged list of downloadable items in a grid, fetched on a background thread from one of
 * two list sources chosen by a numeric selector. The static GetForm overloads store their query
 * values in static fields, create the shared form (or a new one if it is missing or disposed),
 * reset the page to 1 and start a load through the info delegate. LoadInfo keeps currNum within
 * 1..endNum, fetches one page, works out the page count from the returned detail list, then posts
 * grid rebinding, label text and paging-button state back to the UI thread. The paging buttons
 * change currNum and reload with the same selector, and grid cell events drive hover icons, the
 * detail view and downloads through DownLoadPageProcess.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.Communication;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public partial class FrmDownLoadPageAll : Form
    {
        /// <summary>
        /// Single instance handed out by every GetForm overload; it is replaced only when it is
        /// null or has been disposed, for example after the form is closed.
        /// </summary>
        private static FrmDownLoadPageAll form = null;
        /// <summary>
        /// 1-based page to fetch; static, so every instance and every GetForm overload share it.
        /// </summary>
        private static long currNum = 1;
        /// <summary>
        /// Page count from the most recent load, used to clamp currNum and to enable the paging
        /// buttons.
        /// </summary>
        private static long endNum = 1;
        /// <summary>
        /// Query values written by the GetForm overloads and read by GetListInfo on the background
        /// thread; each overload overwrites only the values it takes, so the others keep what
        /// earlier calls left.
        /// </summary>
        private static string classValue;
        private static string channelValue;
        private static string gradeValue;
        private static string versionValue;
        private static ConstantData.SchoolType ctValue;
        /// <summary>
        /// Used so the static GetForm overloads can start a load on an instance.
        /// </summary>
        private delegate void ChangeInfo(int select);

        /// <summary>
        /// Assigned in the constructor, so it always points at the most recently built instance;
        /// every GetForm builds an instance before calling it.
        /// </summary>
        private static ChangeInfo info = null;

        /// <summary>
        /// Picks the new, hot or recommended list in the channel overload of GetForm.
        /// </summary>
        public enum ChannelTypeInfo
        {
            Hot,
            New,
            Recommend
        };

        /// <summary>
        /// Selector from 1 to 10 handed to GetListInfo: 1–5 call DownloadMiddleList and 6–10 call
        /// DownloadPrimaryList. It is kept so the paging buttons reload the same list.
        /// </summary>
        private static int select;
        /// <summary>
        /// Bumped once per LoadInfo call; each load keeps its own value and drops its results if a
        /// newer load has started since.
        /// </summary>
        private static int loadSeq = 0;

        public FrmDownLoadPageAll()
        {
            InitializeComponent();
            info = LoadInfo;
        }

        /// <summary>
        /// Class and grade list, selector 1. ct is kept for the detail and download calls made on
        /// grid clicks.
        /// </summary>
        public static FrmDownLoadPageAll GetForm(string classID, string gradeID, ConstantData.SchoolType ct)
        {
            classValue = classID;
            gradeValue = gradeID;
            ctValue = ct;
            if (form == null)
            {
                form = new FrmDownLoadPageAll();
            }
            // A closed form is disposed, so a new one is built, which also re-points info at it.
            if (form.IsDisposed)
            {
                form = new FrmDownLoadPageAll();
            }
            currNum = 1;
            select = 1;
            // Returns right away because the fetch runs on its own thread; the grid fills in
            // later.
            info(select);
            return form;
        }
        /// <summary>
        /// Channel, version and grade list from DownloadPrimaryList, selector 6.
        /// </summary>
        public static FrmDownLoadPageAll GetForm(string channelID,string gradeID,string versionID
            ,ConstantData.SchoolType ct)
        {
            ctValue = ct;
            versionValue = versionID;
            gradeValue = gradeID;
            channelValue = channelID;
            if (form == null)
            {
                form = new FrmDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmDownLoadPageAll();
            }
            currNum = 1;
            select = 6;
            info(select);
            return form;
        }
        public static FrmDownLoadPageAll GetForm(string channelID
            , ConstantData.SchoolType ct, ChannelTypeInfo type)
        {
            channelValue = channelID;
            ctValue = ct;
            if (form == null)
            {
                form = new FrmDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmDownLoadPageAll();
            }
            currNum = 1;

            // Middle school maps New, Hot and Recommend to 3, 4 and 5; any other school type maps
            // them to 8, 9 and 10. The default branch always uses 3, whatever ct is.
            switch (type)
            {
                case ChannelTypeInfo.New:
                    select = ct == ConstantData.SchoolType.Middle ? 3 : 8;
                    info(select);
                    break;
                case ChannelTypeInfo.Hot:
                    select = ct == ConstantData.SchoolType.Middle ? 4 : 9;
                    info(select);
                    break;
                case ChannelTypeInfo.Recommend:
                    select = ct == ConstantData.SchoolType.Middle ? 5 : 10;
                    info(select);
                    break;
                default:
                    select = 3;
                    info(3);
                    break;
            }
            return form;
        }
        /// <summary>
        /// Takes no values and always shows selector 2, the DownloadMiddleList home hot list.
        /// </summary>
        public static FrmDownLoadPageAll GetForm()
        {
            if (form == null)
            {
                form = new FrmDownLoadPageAll();
            }
            if (form.IsDisposed)
            {
                form = new FrmDownLoadPageAll();
            }
            currNum = 1;
            select = 2;
            info(2);
            return form;
        }

        private void LoadInfo(int select)
        {
            // Captured before the thread starts, so a later call that bumps loadSeq makes this
            // load stale.
            int seq = Interlocked.Increment(ref loadSeq);
            new Thread(() =>
            {
                // Clamps against the page count of the previous load; with currNum 5 and endNum 3
                // the page becomes 3.
                if (currNum > endNum)
                    currNum = endNum;
                if (currNum < 1)
                    currNum = 1;
                List<string> detail;
                DataTable dt;
                // The code that follows treats detail[2] as the item total and divides it by
                // detail[1] to get the page count.
                GetListInfo(select,out detail, out dt);
                // A newer load has been started, so this result is no longer needed.
                if (seq != Thread.VolatileRead(ref loadSeq)) return;
                string infoNumber = null;
                try
                {
                    // Any failure in this block, such as a short or null list, a non-numeric value
                    // or a zero divisor hitting the integer division, falls to the catch and
                    // leaves one page.
                    infoNumber = detail[2].ToString() + "个";
                    // Rounds the page count up: 23 items with 10 per page gives 23 % 10 = 3, so 23
                    // / 10 + 1 = 3 pages, while 20 items give exactly 2.
                    if ((Convert.ToDouble(detail[2])) % (Convert.ToDouble(detail[1])) != 0)
                    {
                        endNum = Convert.ToInt32(detail[2]) / Convert.ToInt32(detail[1]) + 1;
                    }
                    else
                    {
                        endNum = Convert.ToInt32(detail[2]) / Convert.ToInt32(detail[1]);
                    }
                }
                catch (Exception)
                {
                    infoNumber = "0 个";
                    endNum = 1;
                }
                // BeginInvoke throws if the control has no handle or is disposed; the catch drops
                // the whole UI update in that case.
                try
                {
                    dgvInfo.BeginInvoke(new EventHandler((e, s) =>
                    {
                        // Checked again on the UI thread because another load may have started
                        // after the background check.
                        if (seq != loadSeq) return;
                        // Clearing first removes the image columns that DataGridViewColState added
                        // last time, so rebinding does not stack duplicates.
                        if (dgvInfo.Columns.Count > 0) dgvInfo.Columns.Clear();
                        dgvInfo.DataSource = dt;
                        DataGridViewColState();
                    }));
                    // endNum and currNum are read when this delegate runs on the UI thread, not
                    // when it was posted.
                    this.BeginInvoke(new EventHandler((e, s) =>
                    {
                        labInfoNumber.Text = infoNumber;
                        labCountItem.Text = endNum.ToString();
                        txtCurrNum.Text = currNum.ToString();
                    }));
                    pageBar.BeginInvoke(new EventHandler((e, s) =>
                    {
                        PagingButtonControl();
                    }));
                }
                catch (Exception) { }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// Passes currNum as the page to the list call chosen by select; any value outside 1..10
        /// falls back to the same call as case 1.
        /// </summary>
        private static void GetListInfo(int select,out List<string> detail, out DataTable dt)
        {
            switch (select)
            {
                case 1:
                    DownloadMiddleList.GetList(currNum, classValue,
                        gradeValue, out detail, out dt);
                    break;
                case 2:
                    DownloadMiddleList.GetListHomeHot(currNum, out detail, out dt);
                    break;
                case 3:
                    DownloadMiddleList.GetListChannelNew(channelValue,
                        currNum, out detail, out dt);
                    break;
                case 4:
                    DownloadMiddleList.GetListChannelHot(channelValue,
                        currNum, out detail, out dt);
                    break;
                case 5:
                    DownloadMiddleList.GetListChannelRecommend(channelValue,
                        currNum, out detail, out dt);
                    break;
                case 6:
                    DownloadPrimaryList.GetList(currNum, channelValue,
                        versionValue, gradeValue, out detail, out dt);
                    break;
                case 7:
                    DownloadPrimaryList.GetListHomeHot(currNum, out detail, out dt);
                    break;
                case 8:
                    DownloadPrimaryList.GetListChannelNew(channelValue,
                        currNum, out detail, out dt);
                    break;
                case 9:
                    DownloadPrimaryList.GetListChannelHot(channelValue,
                        currNum, out detail, out dt);
                    break;
                case 10:
                    DownloadPrimaryList.GetListChannelRecommend(channelValue,
                        currNum, out detail, out dt);
                    break;
                default:
                    DownloadMiddleList.GetList(currNum, classValue,
                        gradeValue, out detail, out dt);
                    break;
            }
        }

        /// <summary>
        /// Enables all four buttons first, then disables by position, so on a single page (currNum
        /// and endNum both 1) all four end up disabled.
        /// </summary>
        private void PagingButtonControl()
        {
            btnStart.Enabled = true;
            btnForward.Enabled = true;
            btnEnd.Enabled = true;
            btnBackward.Enabled = true;
            if (currNum == 1)
            {
                btnStart.Enabled = false;
                btnForward.Enabled = false;
            }
            if (currNum == endNum)
            {
                btnEnd.Enabled = false;
                btnBackward.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after DataSource is bound. It adds one image column at index 0 and two at the end,
        /// and it expects the table to have columns named 标题, 编号, 信息, 类型 and 格式.
        /// </summary>
        private void DataGridViewColState()
        {
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            imgCol.Name = "图片";
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfo.Columns.Insert(0, imgCol);

            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "消费";
            imgCol.Width = 50;
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfo.Columns.Add(imgCol);

            imgCol = new DataGridViewImageColumn();
            imgCol.Name = "下载";
            imgCol.Width = 25;
            // Starts every download cell on image 0; the hover handlers swap it to image 1 and
            // back.
            imgCol.Image = DownLoadPageProcess.downImg.Images[0];
            imgCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfo.Columns.Add(imgCol);

            dgvInfo.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfo.Columns["标题"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvInfo.Columns["编号"].Visible = false;
            dgvInfo.Columns["信息"].Visible = false;
            dgvInfo.Columns["类型"].Visible = false;
            dgvInfo.Columns["格式"].Visible = false;
            dgvInfo.Columns["内容"].Visible = false;

            // Called once the image columns exist, because the icon pass writes into them.
            Change();
        }

        private void Change()
        {
            ChangeFileIcon();
            ChangeFeeIcon();
        }

        private void ChangeFileIcon()
        {
            // Each row gets its icon in 图片, chosen from that row's 格式 value.
            foreach (DataGridViewRow r in dgvInfo.Rows)
            {
                DownLoadPageProcess.ChangeFileIcon(r, "格式", "图片");
            }
        }

        private void ChangeFeeIcon()
        {
            DownLoadPageProcess.ChangeFeeIcon(dgvInfo, this.Font);
        }

        #region 按钮及菜单事件

        private void btnStart_Click(object sender, EventArgs e)
        {
            currNum = 1;
            LoadInfo(select);
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            // May go below 1 or above endNum here; LoadInfo clamps it before fetching.
            currNum -= 1;
            LoadInfo(select);
        }

        private void btnBackward_Click(object sender, EventArgs e)
        {
            currNum += 1;
            LoadInfo(select);
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            currNum = endNum;
            LoadInfo(select);
        }

        /// <summary>
        /// Text that fails to parse leaves the page at 1, and the value is clamped: "abc" gives 1,
        /// and 99 with 5 pages gives 5.
        /// </summary>
        private void btnJump_Click(object sender, EventArgs e)
        {
            long tempCurrNum = 1;
            try
            {
                tempCurrNum = Convert.ToInt64(txtCurrNum.Text);
            }
            catch (Exception)
            {
            }
            if (tempCurrNum < 1) tempCurrNum = 1;
            else if (tempCurrNum > endNum) tempCurrNum = endNum;
            currNum = tempCurrNum;
            LoadInfo(select);
        }

        #endregion

        private void FrmPageAll_Load(object sender, EventArgs e)
        {
            // Runs the icon pass over whatever rows the grid holds when the form first loads.
            Change();
        }

        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex below 0 is the header row, which has no image to swap.
            if (e.RowIndex >= 0)
            {
                if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    dgvInfo.Rows[e.RowIndex].Cells["下载"].Value = DownLoadPageProcess.downImg.Images[1];
                    this.Cursor = Cursors.Hand;
                }
                if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    this.Cursor = Cursors.Hand;
                }
            }
        }

        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Restores image 0 and the default cursor, undoing what the enter handler set.
            if (e.RowIndex >= 0)
            {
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
        }

        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking 下载 downloads at once; clicking 标题 shows the detail first and downloads only
            // if it returns OK.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgvInfo.Columns[e.ColumnIndex].Name == "下载")
                {
                    DownLoadPageProcess.DownLoad(this, ctValue, e, dgvInfo);
                }
                if (dgvInfo.Columns[e.ColumnIndex].Name == "标题")
                {
                    if (DownLoadPageProcess.ShowDetail(this, e, ctValue, dgvInfo) == DialogResult.OK)
                    {
                        DownLoadPageProcess.DownLoad(this, ctValue, e, dgvInfo);
                    }
                }
            }
        }
    }
}
