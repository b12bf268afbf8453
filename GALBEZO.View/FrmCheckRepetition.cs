/*
 * Shows, a page at a time, the library resources whose title resembles a given one. Each
 * constructor stores the search title, plus the channel in the editor form, and calls LoadInfo.
 * LoadInfo queries DownloadMiddleList.GetRepetition for page currNum, rebinds the grid, and
 * refreshes the count label and the page bar. The page-bar buttons only move currNum and call
 * LoadInfo again, which keeps currNum inside 1..endNum and takes the new endNum from the query.
 * Clicking a title cell opens that row's detail window by its softid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GALBEZO.Communication;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    /// <summary>
    /// 资源查重：按标题在资源库中查找已有的相似资源
    /// </summary>
    public partial class FrmCheckRepetition : Beautify.SubMyForm
    {
        /// <summary>
        /// currNum is the 1-based page shown; endNum is the last page, and it stays 1 until a query
        /// reports otherwise.
        /// </summary>
        private int currNum = 1;
        private int endNum = 1;
        /// <summary>
        /// This stays 0 in the title-only constructor and is passed to the query as the channel.
        /// </summary>
        private int channelValue = 0;
        private string keywordValue = "";

        /// <summary>
        /// 按标题查重（客户端）
        /// </summary>
        /// <param name="title">资源标题</param>
        public FrmCheckRepetition(string title)
        {
            InitializeComponent();
            // This must follow InitializeComponent, because it hooks the pageBar buttons created
            // there.
            RegisterEvent();
            keywordValue = title;
            LoadInfo();
        }

        /// <summary>
        /// 按学科和标题查重（编辑端）
        /// </summary>
        /// <param name="channelID">学科</param>
        /// <param name="secondID">年级或地区，检索接口不按它筛选</param>
        /// <param name="title">资源标题</param>
        /// <param name="content">资源简介，检索接口只按标题查找</param>
        /// <param name="show">找到相似资源时为true，调用者才显示窗口</param>
        public FrmCheckRepetition(int channelID, int secondID, string title, string content, out bool show)
        {
            InitializeComponent();
            RegisterEvent();
            channelValue = channelID;
            keywordValue = title;
            // LoadInfo returns the total match count, so show is true for any count above zero.
            show = LoadInfo() > 0;
            if (!show)
            {
                // The caller opens the dialog only when something was found, so an empty result
                // is reported here.
                Msg.ShowInfo.ShowInformation("资源库中没有发现相似的资源！");
            }
        }

        private void RegisterEvent()
        {
            pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
            pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
            pageBar.btnForward.Click += new EventHandler(btnForward_Click);
            pageBar.btnStart.Click += new EventHandler(btnStart_Click);
            pageBar.btnJump.Click += new EventHandler(btnJump_Click);
        }

        /// <summary>
        /// 加载查重结果
        /// </summary>
        /// <returns>相似资源总数</returns>
        private int LoadInfo()
        {
            // Clamps against the endNum of the previous query: page 9 of 5 gives 5, page 0 gives
            // 1, and on the first call both bounds are 1.
            if (currNum < 1) currNum = 1;
            if (currNum > endNum) currNum = endNum;
            int rowCount = 0, pageCount = 0;
            DataTable dt = DownloadMiddleList.GetRepetition(currNum, channelValue, 0, 0, 0, keywordValue ?? "", out rowCount, out pageCount);
            // No matches gives pageCount 0, which is mapped to 1 so the bar reads 1 of 1 and
            // currNum is never clamped below 1.
            endNum = pageCount == 0 ? 1 : pageCount;
            labInfoNumber.Text = rowCount + "份";
            // Columns are rebuilt on every page, because the image column is inserted anew.
            if (dgvInfo.Columns.Count > 0) dgvInfo.Columns.Clear();
            dgvInfo.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                // Needs the query's softname, softid and filetype columns, and hides softlist_Id
                // only when it is present. It is skipped on an empty page.
                DataGridViewColState();
            }
            pageBar.labCountItem.Text = endNum.ToString();
            pageBar.txtCurrNum.Text = currNum.ToString();
            PagingButtonControl();
            return rowCount;
        }

        /// <summary>
        /// 列表内容设置
        /// </summary>
        private void DataGridViewColState()
        {
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
            imgCol.Name = "图片";
            imgCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            imgCol.ImageLayout = DataGridViewImageCellLayout.Normal;
            dgvInfo.Columns.Insert(0, imgCol);
            dgvInfo.Columns["softname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvInfo.Columns["softname"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvInfo.Columns["softid"].Width = 80;
            dgvInfo.Columns["filetype"].Visible = false;
            if (dgvInfo.Columns.Contains("softlist_Id"))
            {
                dgvInfo.Columns["softlist_Id"].Visible = false;
            }
            foreach (DataGridViewRow row in dgvInfo.Rows)
            {
                DownLoadPageProcess.ChangeFileIcon(row, "filetype", "图片");
            }
        }

        /// <summary>
        /// 设置翻页按钮状态
        /// </summary>
        private void PagingButtonControl()
        {
            // Enables all four buttons, then disables the ends that apply. btnStart and btnForward
            // move back, and btnEnd and btnBackward move ahead, so a single page leaves all four
            // off.
            pageBar.btnStart.Enabled = true; pageBar.btnForward.Enabled = true; pageBar.btnEnd.Enabled = true; pageBar.btnBackward.Enabled = true;
            if (currNum == 1)
            {
                pageBar.btnStart.Enabled = false; pageBar.btnForward.Enabled = false;
            }
            if (currNum == endNum)
            {
                pageBar.btnEnd.Enabled = false; pageBar.btnBackward.Enabled = false;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            currNum = 1;
            LoadInfo();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            currNum--;
            LoadInfo();
        }

        private void btnBackward_Click(object sender, EventArgs e)
        {
            currNum++;
            LoadInfo();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            currNum = endNum;
            LoadInfo();
        }

        private void btnJump_Click(object sender, EventArgs e)
        {
            int num = 1;
            // On text that is not a number, TryParse sets num to 0, which LoadInfo then raises to
            // page 1.
            int.TryParse(pageBar.txtCurrNum.Text, out num);
            currNum = num;
            LoadInfo();
        }

        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a title opens the resource's detail window, so it can be compared with
            // the one about to be uploaded.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvInfo.Columns[e.ColumnIndex].Name == "softname")
            {
                // ShowSearchDetail reads the column named SoftID and finds softid, because
                // DataGridView column names match regardless of case. The school type is fixed to
                // Middle, and the dialog result is not used here.
                DownLoadPageProcess.ShowSearchDetail(this, e, ConstantData.SchoolType.Middle, dgvInfo);
            }
        }
    }
}
