/*
 * Shows a paged list of finished downloads, filtered by a DownloadCondition and an id, and lets
 * the user open, reveal or delete entries together with their local files. GetForm keeps one
 * shared instance, stores the filter in static fields, resets paging and calls the static detail
 * delegate. That delegate routes through ShowDetail to a query method, which asks the BLL for page
 * currNum of 18 rows and hands the PageResult to LoadInfo. LoadInfo rebuilds the grid columns and
 * paging state. The page bar buttons change currNum and call detail again with the stored filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Tool;
using GALBEZO.Msg;
using System.IO;
using System.Diagnostics;

namespace GALBEZO.View
{
    public partial class FrmDownloadingPCompleteInfoPage : GALBEZO.Beautify.FastBufferForm
    {
        /// <summary>
        /// Supplies the paged queries and deletes the stored record of a resource.
        /// </summary>
        Pal_PListDownBLL bll = new Pal_PListDownBLL();

        /// <summary>
        /// currNum and endNum are static, so every instance shares them; currNum is the 1-based
        /// page shown and endNum the last page, which LoadInfo keeps at least 1.
        /// </summary>
        private static int currNum = 1;
        private static int endNum = 1;

        /// <summary>
        /// Each constructor overwrites this static delegate with its own ShowDetail, so calls reach
        /// the most recently built instance.
        /// </summary>
        public static ShowDownLoadDetail detail;
        public delegate void ShowDownLoadDetail(DownloadCondition info, string id);

        /// <summary>
        /// The filter saved by GetForm, reused by every paging button so a page change keeps the
        /// same query.
        /// </summary>
        private static DownloadCondition _Info;
        private static string _ID;
        private static string _ChannelID;
        private static FrmDownloadingPCompleteInfoPage form = null;

        /// <summary>
        /// btnBackward is wired to the handler that moves to the next page, and btnForward to the
        /// one that moves back.
        /// </summary>
        public FrmDownloadingPCompleteInfoPage()
        {
            InitializeComponent();
            detail = new ShowDownLoadDetail(ShowDetail);
            pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
            pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
            pageBar.btnForward.Click += new EventHandler(btnForward_Click);
            pageBar.btnStart.Click += new EventHandler(btnStart_Click);
            pageBar.btnJump.Click += new EventHandler(btnJump_Click);
        }

        /// <summary>
        /// A null or disposed form is rebuilt before use. Paging is reset to 1 and detail runs
        /// before returning, so the grid already holds page 1 when the caller shows the form.
        /// </summary>
        public static FrmDownloadingPCompleteInfoPage GetForm(DownloadCondition info, string id, string channelID = null)
        {
            if (form == null)
            {
                form = new FrmDownloadingPCompleteInfoPage();
            }
            if (form.IsDisposed)
            {
                form = new FrmDownloadingPCompleteInfoPage();
            }
            _Info = info;
            _ID = id;
            _ChannelID = channelID;
            currNum = 1;
            endNum = 1;
            detail(info, id);
            return form;
        }

        /// <summary>
        /// A null result resets paging to a single empty page. Otherwise the grid is rebound to the
        /// page's table, and only SoftName plus an icon column and an open link remain visible.
        /// </summary>
        private void LoadInfo(PageResult result)
        {
            if (result != null)
            {

                // For example, a PageCount of 0 for an empty result shows "1" as the page total.
                this.pageBar.labCountItem.Text = Math.Max(result.PageCount, 1).ToString();
                this.pageBar.txtCurrNum.Text = result.PageIndex.ToString();
                currNum = result.PageIndex;
                // An empty list still counts as one page.
                endNum = Math.Max(result.PageCount, 1);
                this.labInfoNumber.Text = result.RowCount.ToString() + "份";
            }
            else
            {
                this.pageBar.labCountItem.Text = "1";
                this.pageBar.txtCurrNum.Text = "1";
                currNum = 1;
                endNum = 1;
                this.labInfoNumber.Text = "0份";
            }
            // Must run after currNum and endNum are set, since the button states are derived from
            // them.
            PagingButtonControl();

            // Clears the picture, operation and any delete column added for the previous page, so
            // they don't pile up on rebinding.
            if (this.dgvInfo.Columns.Count > 0)
                this.dgvInfo.Columns.Clear();
            if (result == null || result.PageData == null)
            {
                this.dgvInfo.DataSource = null;
                return;
            }
            this.dgvInfo.DataSource = result.PageData;

            if (result.PageData.Rows.Count > 0)
            {
                foreach (DataGridViewColumn col in this.dgvInfo.Columns)
                {
                    col.Visible = false;
                }

                DataGridViewImageColumn img = new DataGridViewImageColumn();
                img.Name = "picture";
                img.Width = 100;
                img.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                img.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                img.ImageLayout = DataGridViewImageCellLayout.Normal;
                // Inserted at index 0 so the icon shows left of the name; UpdateFileIcon fills it.
                this.dgvInfo.Columns.Insert(0, img);

                DataGridViewLinkColumn link = new DataGridViewLinkColumn();
                link.Name = "operation";
                link.HeaderText = "打开";
                link.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.dgvInfo.Columns.Add(link);
                // Mono sets a link column's text only once the column is in a grid.
                link.Text = "打开";
                link.UseColumnTextForLinkValue = true;

                this.dgvInfo.Columns["SoftName"].Visible = true;
                this.dgvInfo.Columns["SoftName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dgvInfo.Columns["SoftName"].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                UpdateFileIcon();
            }
        }

        /// <summary>
        /// Any condition not listed leaves the grid as it is.
        /// </summary>
        private void ShowDetail(DownloadCondition info, string id)
        {
            switch (info)
            {
                case DownloadCondition.All:
                    AllInfo();
                    break;
                case DownloadCondition.Channel:
                    ChannelInfo(id);
                    break;
                case DownloadCondition.Version:
                    VersionInfo(id);
                    break;
                case DownloadCondition.Chapter:
                    ChapterInfo(id);
                    break;
                case DownloadCondition.Node:
                    NodeInfo(id);
                    break;
            }
        }

        private void AllInfo()
        {
            // Every query method asks for 18 rows per page.
            LoadInfo(bll.GetFinishListDown(FrmLogin.username, currNum, 18));
        }

        private void ChannelInfo(string id)
        {
            LoadInfo(bll.WithChannel(id, FrmLogin.username, currNum, 18));
        }

        private void VersionInfo(string id)
        {
            // Needs the channel id that GetForm stored, not just the version id.
            LoadInfo(bll.WithVersion(id, _ChannelID, FrmLogin.username, currNum, 18));
        }

        private void ChapterInfo(string id)
        {
            LoadInfo(bll.WithChapter(id, FrmLogin.username, currNum, 18));
        }

        private void NodeInfo(string id)
        {
            LoadInfo(bll.WithNode(id, FrmLogin.username, currNum, 18));
        }

        /// <summary>
        /// After confirmation, the stored record is deleted by SoftID, then the file at FileAddress
        /// if it exists, then the row. Any exception is shown and skips the remaining steps.
        /// </summary>
        private void DeleteFile(DataGridViewRow row)
        {
            if (ShowInfo.ShowMessage("确认删除资源" + row.Cells["SoftName"].Value.ToString() + "吗？\n(本地文件也将被删除。)", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    // The path is read from the row before the record is deleted.
                    string path = row.Cells["FileAddress"].Value.ToString();
                    bll.DeleteInfo(row.Cells["SoftID"].Value.ToString());
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    this.dgvInfo.Rows.Remove(row);
                    // After a delete the label counts only the rows on this page, not the total
                    // RowCount set by LoadInfo.
                    this.labInfoNumber.Text = this.dgvInfo.Rows.Count + "份";

                    FrmDownLoading.refreshTV(ConstantData.SchoolType.Primary);
                }
                catch (Exception e)
                {
                    ShowInfo.ShowError(e.Message.ToString());
                }
            }
        }

        /// <summary>
        /// An empty list returns without asking. If one row fails, rows handled before it stay
        /// deleted and refreshTV is skipped.
        /// </summary>
        private void DeleteFile(List<DataGridViewRow> rows)
        {
            if (rows.Count == 0) return;
            if (ShowInfo.ShowMessage("确认删除这" + rows.Count + "份资源吗？\n(本地文件也将被删除。)", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    foreach (DataGridViewRow row in rows)
                    {
                        string path = row.Cells["FileAddress"].Value.ToString();
                        bll.DeleteInfo(row.Cells["SoftID"].Value.ToString());
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                        this.dgvInfo.Rows.Remove(row);
                        this.labInfoNumber.Text = this.dgvInfo.Rows.Count + "份";
                    }
                    FrmDownLoading.refreshTV(ConstantData.SchoolType.Primary);
                }
                catch (Exception e)
                {
                    ShowInfo.ShowError(e.Message.ToString());
                }
            }
        }

        private void UpdateFileIcon()
        {
            foreach (DataGridViewRow r in dgvInfo.Rows)
            {
                // Sets each row's picture cell from its format cell.
                DownLoadPageProcess.ChangeFileIcon(r, "format", "picture");
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            currNum = 1;
            detail(_Info, _ID);
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            // For example, page 3 becomes 2, while page 1 stays 1.
            currNum = currNum - 1 <= 1 ? 1 : currNum - 1;
            detail(_Info, _ID);
        }

        private void btnBackward_Click(object sender, EventArgs e)
        {
            // For example, with endNum 5, page 4 becomes 5 and page 5 stays 5.
            currNum = currNum + 1 >= endNum ? endNum : currNum + 1;
            detail(_Info, _ID);
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            currNum = endNum;
            detail(_Info, _ID);
        }

        /// <summary>
        /// With a single page (currNum and endNum both 1), all four buttons end up disabled.
        /// </summary>
        private void PagingButtonControl()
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
        }

        /// <summary>
        /// Text that isn't a number leaves num at 1. For example, "9" with endNum 4 gives page 4,
        /// and "0" gives page 1.
        /// </summary>
        private void btnJump_Click(object sender, EventArgs e)
        {
            int num = 1;
            try
            {
                num = Convert.ToInt32(pageBar.txtCurrNum.Text);
            }
            catch (Exception)
            {
            }

            if (num < 1) num = 1;
            else if (num > endNum) num = endNum;
            currNum = num;
            detail(_Info, _ID);
        }

        private void FrmDownloadingCompleteInfoPage_Load(object sender, EventArgs e)
        {
            // Mono makes the grid's columns again once the page is placed, so the list loads once more.
            ShowDetail(_Info, _ID);
            // Icons are set again for whatever rows the reload left; with no rows the loop does
            // nothing.
            UpdateFileIcon();
        }

        /// <summary>
        /// Clicks on the header row (RowIndex -1) are ignored. A click in the delete column toggles
        /// its checkbox, and a click in the operation column opens the row's file.
        /// </summary>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name.Equals("delete"))
                {
                    // An unset cell does not format as true, so the first click checks it.
                    if (this.dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.Equals(true))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    }
                    else
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    }
                }

                if (this.dgvInfo.Columns[e.ColumnIndex].Name.Equals("operation"))
                {
                    try
                    {
                        OpenOperation.Start(this.dgvInfo.Rows[e.RowIndex].Cells["FileAddress"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                        ShowInfo.ShowError(ex.Message.ToString());
                    }
                }
            }
        }

        private void dgvInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // The row is kept in the menu's Tag so the open-folder and delete handlers know
                // which row was clicked.
                contextOperation.Tag = this.dgvInfo.Rows[e.RowIndex];
                contextOperation.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private void toolOpenFileFolder_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = (DataGridViewRow)contextOperation.Tag;
            try
            {
                // Explorer's "/select," switch opens the folder with the file highlighted. Any
                // failure here is reported as a missing folder.
                OpenOperation.Start("Explorer", "/select," + row.Cells["FileAddress"].Value.ToString());
            }
            catch (Exception)
            {
                ShowInfo.ShowError("未发现该目录，请检查是否被删除！");
            }
        }

        private void toolDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = (DataGridViewRow)contextOperation.Tag;
            DeleteFile(row);
        }

        /// <summary>
        /// Acts as a toggle. The first press adds a checkbox column, and the next press deletes the
        /// checked rows and removes that column.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Column 0 is a checkbox column only while the delete column is present, because
            // LoadInfo otherwise puts the picture column there.
            if (this.dgvInfo.Columns.Count > 0 && this.dgvInfo.Columns[0].GetType() == typeof(DataGridViewCheckBoxColumn))
            {
                List<DataGridViewRow> del_rows = new List<DataGridViewRow>();
                foreach (DataGridViewRow r in this.dgvInfo.Rows)
                {
                    if (r.Cells["delete"].FormattedValue.Equals(true))
                    {
                        del_rows.Add(r);
                    }
                }

                DeleteFile(del_rows);
                // The column is removed whether or not the user confirmed, so the grid returns to
                // its normal view.
                this.dgvInfo.Columns.Remove("delete");
            }
            else
            {
                DataGridViewCheckBoxColumn check_col = new DataGridViewCheckBoxColumn();
                check_col.Name = "delete";
                check_col.TrueValue = true;
                check_col.FalseValue = false;
                check_col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                check_col.Width = 20;

                // Placed at index 0 so the type check in the first branch finds it on the next
                // press.
                this.dgvInfo.Columns.Insert(0, check_col);
            }
        }
    }
}
