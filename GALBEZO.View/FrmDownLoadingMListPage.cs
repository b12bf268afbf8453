/*
 * Shows the current user's pending downloads in a grid, one row per SoftID with an id cell, a
 * name, a start/pause icon cell and a progress bar, and lets the user start, pause or delete each
 * task. GetForm keeps one live instance and refills it through the static loadlist delegate, which
 * the constructor, like changInfo, binds to the newest instance. Rows come from Pal_MListDownBLL
 * and are added on the UI thread through Invoke. ChangeList takes progress, finish and pause
 * reports by id and updates the row, saves the state or removes the row. The img cell's Tag holds
 * 0 to 3, the index of the icon shown from imageList1, and the hover and click handlers move
 * between those values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.BLL;

namespace GALBEZO.View
{
    public partial class FrmDownLoadingMListPage : FastBufferForm
    {
        /// <summary>
        /// Parameterless signature used by loadlist.
        /// </summary>
        public delegate void LoadDownloadingList();

        /// <summary>
        /// The single instance handed out by GetForm; it is replaced once disposed.
        /// </summary>
        private static FrmDownLoadingMListPage form = null;
        /// <summary>
        /// Bound to ChangeList of the most recently constructed instance; the arguments are id,
        /// state, progress value, isFinish and isPause.
        /// </summary>
        public static Action<string, int, int, bool, bool> changInfo;
        public static LoadDownloadingList loadlist;

        public FrmDownLoadingMListPage()
        {
            InitializeComponent();

            // Columns must exist before any row is built, since GetDownloadingInfoList adds cells
            // in the column order id, softname, img, value.
            CreateColumns();
            // Every new instance overwrites both static delegates, so they always point at the
            // latest form.
            loadlist = GetDownloadingInfoList;
            changInfo = ChangeList;
        }

        /// <summary>
        /// 更新数量
        /// </summary>
        private void UpdateNumber()
        {
            // AllowUserToAddRows is off, so Rows.Count has no placeholder row and equals the
            // number of tasks; for example, three rows give "3份".
            this.labInfoNumber.Text = this.dgvInfo.Rows.Count + "份";
        }

        /// <summary>
        /// 获取组列实例
        /// </summary>
        /// <returns></returns>
        public static FrmDownLoadingMListPage GetForm()
        {
            if (form == null)
            {
                form = new FrmDownLoadingMListPage();
            }
            if (form.IsDisposed)
            {
                form = new FrmDownLoadingMListPage();
            }
            // Runs for both new and reused forms, so reopening the page picks up tasks added
            // since; ids already in the grid are skipped.
            FrmDownLoadingMListPage.loadlist();

            return form;
        }

        private void CreateColumns()
        {
            // Hidden column holding the SoftID; every lookup by id reads this cell's Value.
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = "id";
            column.Visible = false;
            this.dgvInfo.Columns.Add(column);

            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.Name = "softname";
            column1.HeaderText = "资源名称";
            column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            column1.ReadOnly = true;
            this.dgvInfo.Columns.Add(column1);

            DataGridViewImageColumn column3 = new DataGridViewImageColumn();
            column3.Name = "img";
            column3.HeaderText = "状态";
            column3.Width = 50;
            column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column3.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfo.Columns.Add(column3);

            // Named value; ChangeList writes the progress number into this cell.
            DataGridViewProgressBarColumn column2 = new DataGridViewProgressBarColumn();
            column2.HeaderText = "进度";
            column2.Name = "value";
            column2.Width = 130;
            column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column2.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfo.Columns.Add(column2);
        }

        /// <summary>
        /// 获取下载信息
        /// </summary>
        private void GetDownloadingInfoList()
        {
            Pal_MListDownBLL bll = new Pal_MListDownBLL();
            DataTable dt = bll.GetListDown(FrmLogin.username);
            foreach (DataRow row in dt.Rows)
            {
                bool isAdd = true;
                // Ids are compared as strings; with SoftIDs 5 and 7 in the table and 5 already in
                // the grid, only 7 gets a new row.
                foreach (DataGridViewRow item in dgvInfo.Rows)
                {
                    if (item.Cells.Count > 0 && item.Cells["id"] != null)
                    {
                        if (row["SoftID"].ToString().Equals(item.Cells["id"].Value.ToString()))
                        {
                            isAdd = false;
                            break;
                        }
                    }
                }
                if (isAdd)
                {
                    // A row is added only once the form has been created, since Invoke needs its
                    // handle; a row skipped here is added by a later call.
                    if (this.Created)
                    {
                        this.Invoke(new EventHandler(
                        (a, b) =>
                        {
                            DataGridViewRow dgvRow = new DataGridViewRow();

                            DataGridViewCell textBoxCell = new DataGridViewTextBoxCell();
                            textBoxCell.Value = row["SoftID"].ToString();
                            dgvRow.Cells.Add(textBoxCell);

                            textBoxCell = new DataGridViewTextBoxCell();
                            textBoxCell.Value = row["SoftName"].ToString();
                            dgvRow.Cells.Add(textBoxCell);

                            textBoxCell = new DataGridViewImageCell();
                            textBoxCell.Value = imageList1.Images[0];
                            textBoxCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            // Tag 0 marks the plain start icon, the state the hover and click
                            // handlers begin from.
                            textBoxCell.Tag = 0;
                            dgvRow.Cells.Add(textBoxCell);


                            textBoxCell = new DataGridViewProgressBarCell();
                            dgvRow.Cells.Add(textBoxCell);

                            // The source DataRow is kept on the row so the click handler can read
                            // its FileAddress.
                            dgvRow.Tag = row;
                            this.dgvInfo.Rows.Add(dgvRow);
                            UpdateNumber();
                        }));
                    }
                }
            }

        }

        private void ChangeList(string id, int state, int value, bool isFinish, bool isPause)
        {
            DataGridViewRow modifiedRow = null;
            foreach (DataGridViewRow item in this.dgvInfo.Rows)
            {
                // The id cell holds a string, so the string id passed in must match it exactly.
                if (item.Cells["id"].Value.Equals(id))
                {
                    modifiedRow = item;
                    break;
                }
            }
            if (modifiedRow != null)
            {
                try
                {
                    // Every report, whatever its flags, writes the new progress and puts the row
                    // on the pause icon with Tag 2; an exception here is caught so the steps below
                    // still run.
                    this.dgvInfo.Invoke(new EventHandler(
                    (a, b) =>
                    {
                        modifiedRow.Cells["value"].Value = value;
                        modifiedRow.Cells["img"].Value = this.imageList1.Images[2];
                        modifiedRow.Cells["img"].Tag = 2;
                    }));
                }
                catch (Exception)
                {

                }
                Pal_MListDownBLL bll = new Pal_MListDownBLL();
                // A finished task leaves the grid; the pause branch below can still run for the
                // same report.
                if (isFinish)
                {
                    DeleteRow(id);
                }
                // Only a pause report saves the state, and only here is state used; the icon then
                // moves to the highlighted pause icon with Tag 3.
                if (isPause)
                {
                    try
                    {
                        // The state is saved under the SoftID held in the id cell.
                        bll.UpdateListDownState(id, state);
                        this.dgvInfo.Invoke(new EventHandler(
                        (a, b) =>
                        {
                            modifiedRow.Cells["img"].Value = this.imageList1.Images[3];
                            modifiedRow.Cells["img"].Tag = 3;
                        }));
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
        }

        private void DeleteRow(string id)
        {
            foreach (DataGridViewRow row in this.dgvInfo.Rows)
            {
                // Only the first matching row is removed; the break ends the loop right after it.
                if (row.Cells["id"].Value.Equals(id))
                {
                    try
                    {
                        // If the grid has not been created, the row is left in place.
                        if (this.dgvInfo.Created)
                        {
                            this.dgvInfo.Invoke(new EventHandler(
                            (a, b) =>
                            {
                                this.dgvInfo.Rows.Remove(row);
                                UpdateNumber();
                            }));
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    break;
                }
            }

        }

        private void DeleteTask()
        {
            if (taskOpreation.Tag != null)
            {
                try
                {
                    // Tag holds the row saved by the right-click handler.
                    DataGridViewRow row = (DataGridViewRow)taskOpreation.Tag;
                    string id = row.Cells["id"].Value.ToString();
                    // The running download for the id is stopped before its record is deleted and
                    // its row removed.
                    Pause(id);
                    Pal_MListDownBLL bll = new Pal_MListDownBLL();
                    bll.DeleteInfo(id);
                    DeleteRow(id);
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        private void Download(string fileName, string id)
        {
            DownLoadProcess process = new DownLoadProcess();
            // Hands this form, Tool.ConstantData.SchoolType.Middle, the row's FileAddress and its
            // SoftID to DownLoadProcess.
            process.DownLoad(this, Tool.ConstantData.SchoolType.Middle, fileName, id);
        }

        private void Pause(string id)
        {
            // The loop walks a copy, as the download threads remove their own services from the list.
            foreach (Communication.DownLoadService item in DownLoadProcess.downloads.ToArray())
            {
                // Every service with this id is disposed, not only the first.
                if (item.Id.Equals(id))
                {
                    item.Dispose();
                }
            }
        }

        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header cells, which have no img Tag.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name.Equals("img"))
                {
                    // Hovering swaps an icon for its highlighted form: Tag 0 becomes 1 and Tag 2
                    // becomes 3.
                    if (this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(0))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Value = imageList1.Images[1];
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag = 1;
                    }
                    if (this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(2))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Value = imageList1.Images[3];
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag = 3;
                    }
                }
            }
        }

        private void dgvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name.Equals("img"))
                {
                    // Leaving reverses the hover: Tag 1 goes back to 0 and 3 to 2; any other Tag
                    // stays.
                    if (this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(1))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Value = imageList1.Images[0];
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag = 0;
                    }
                    else if (this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(3))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Value = imageList1.Images[2];
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag = 2;
                    }
                }
            }
        }

        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name.Equals("img"))
                {
                    string id = this.dgvInfo.Rows[e.RowIndex].Cells["id"].Value.ToString();
                    string fileName = ((DataRow)this.dgvInfo.Rows[e.RowIndex].Tag)["FileAddress"].ToString();
                    // Tags 0 and 1 mean the start icon is showing: the cell switches to the
                    // highlighted pause icon 3 and the download begins. Tags 2 and 3 mean the
                    // pause icon: it switches to the highlighted start icon 1 and the download is
                    // stopped.
                    if (this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(0) || this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(1))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Value = imageList1.Images[3];
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag = 3;
                        Download(fileName, id);
                    }
                    else if (this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(2) || this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(3))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Value = imageList1.Images[1];
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag = 1;
                        Pause(id);
                    }

                }
            }
        }

        private void dgvInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (e.RowIndex >= 0)
                    {
                        this.taskOpreation.Show(this.dgvInfo, e.X, e.Y);
                        // The clicked row is kept on the menu so DeleteTask knows which task to
                        // remove.
                        this.taskOpreation.Tag = this.dgvInfo.Rows[e.RowIndex];
                    }
                }
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a Yes answer deletes; No leaves the task and its row as they are.
            if (Msg.ShowInfo.ShowMessage("确认删除此下载任务吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DeleteTask();
            }
        }
    }
}
