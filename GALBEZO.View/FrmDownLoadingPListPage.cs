/*
 * Lists the logged-in user's pending downloads in a grid and lets the user start, pause or delete
 * them. Rows come from Pal_PListDownBLL, and download threads report progress through the static
 * changInfo and loadlist delegates, which the constructor points at the newest instance; GetForm
 * keeps one live instance. The Tag of each img cell holds 0 to 3, the index of its icon in
 * imageList1: 0 and 1 are the start icon, plain and hovered, and 2 and 3 are the pause icon, plain
 * and hovered. The mouse handlers move between these, and a click starts or pauses the task.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALBEZO.Tool;
using GALBEZO.BLL;
using GALBEZO.Msg;
using GALBEZO.Communication;
using GALBEZO.Beautify;

namespace GALBEZO.View
{
    public partial class FrmDownLoadingPListPage : FastBufferForm
    {
        /// <summary>
        /// 当前窗体
        /// </summary>
        private static FrmDownLoadingPListPage form = null;

        /// <summary>
        /// 刷新下载列表--代理
        /// </summary>
        public delegate void LoadDownloadingList();
        /// <summary>
        /// 用于刷新已经开始下载的任务的状态
        /// </summary>
        public static Action<string, int, int, bool, bool> changInfo;
        /// <summary>
        /// 载入下载列表--相应的方法
        /// </summary>
        public static LoadDownloadingList loadlist;

        /// <summary>
        /// Assigning the static delegates here means a newer instance takes them over, so reports
        /// reach the last form built. CreateColumns runs first because loading and every lookup
        /// find cells by the column names it adds.
        /// </summary>
        public FrmDownLoadingPListPage()
        {
            InitializeComponent();
            CreateColumns();
            //刷新列表内容
            loadlist = new LoadDownloadingList(GetDownloadingInfoList);
            //改变当前的状态
            changInfo = new Action<string, int, int, bool, bool>(ChangeList);
        }

        /// <summary>
        /// 改变DataGridView中Rows显示的数目
        /// </summary>
        private void UpdateNumber()
        {
            // The label shows the row count with the unit 份; three rows give "3份".
            labInfoNumber.Text = this.dgvInfo.Rows.Count + "份";
        }

        /// <summary>
        /// 获取当前窗体
        /// </summary>
        /// <returns></returns>
        public static FrmDownLoadingPListPage GetForm()
        {
            // The instance is rebuilt on the first call and also after the window was closed and
            // disposed, since a disposed form cannot be shown again.
            if (form == null)
            {
                form = new FrmDownLoadingPListPage();
            }
            if (form.IsDisposed)
            {
                form = new FrmDownLoadingPListPage();
            }
            // Every call reloads from the data layer; rows already in the grid are kept and only
            // new SoftIDs are added, so calling it often adds no duplicates.
            loadlist();
            return form;
        }
        /// <summary>
        /// 创建Columns
        /// </summary>
        private void CreateColumns()
        {
            // The four columns go in the order id, softname, img, value, and
            // GetDownloadingInfoList builds each row's cells in that same order, so the two must
            // change together. The hidden id column holds the SoftID that every lookup matches on.
            DataGridViewTextBoxColumn cellName = new DataGridViewTextBoxColumn();
            cellName.Name = "id";
            cellName.Visible = false;
            this.dgvInfo.Columns.Add(cellName);

            DataGridViewTextBoxColumn cellTitle = new DataGridViewTextBoxColumn();
            cellTitle.Name = "softname";
            cellTitle.HeaderText = "资源名称";
            cellTitle.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellTitle.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cellTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellTitle.ReadOnly = true;
            this.dgvInfo.Columns.Add(cellTitle);

            DataGridViewImageColumn cellIamge = new DataGridViewImageColumn();
            cellIamge.Name = "img";
            cellIamge.HeaderText = "状态";
            cellIamge.Width = 50;
            cellIamge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellIamge.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfo.Columns.Add(cellIamge);

            DataGridViewProgressBarColumn cellvalue = new DataGridViewProgressBarColumn();

            cellvalue.HeaderText = "进度";
            cellvalue.Name = "value";
            cellvalue.Width = 130;
            cellvalue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellvalue.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.dgvInfo.Columns.Add(cellvalue);

        }
        /// <summary>
        /// 从数据库读取下载信息
        /// </summary>
        private void GetDownloadingInfoList()
        {
            Pal_PListDownBLL bll = new Pal_PListDownBLL();
            // Reads the pending tasks of FrmLogin.username. A record is skipped when any grid row
            // already holds its SoftID, compared as strings.
            System.Data.DataTable table = bll.GetListDown(FrmLogin.username);
            foreach (System.Data.DataRow dr in table.Rows)
            {
                bool flag = true;
                foreach (DataGridViewRow dgr in this.dgvInfo.Rows)
                {
                    if (dr["SoftID"].ToString().Equals(dgr.Cells["id"].Value.ToString()))
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    DataGridViewRow row = new DataGridViewRow();

                    DataGridViewCell cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["SoftID"].ToString();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["SoftName"].ToString();
                    row.Cells.Add(cell);

                    cell = new DataGridViewImageCell();
                    // New rows start idle, with the plain start icon and Tag 0 for the mouse
                    // handlers.
                    cell.Value = imageList1.Images[0];
                    cell.Tag = 0;
                    cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    row.Cells.Add(cell);

                    cell = new DataGridViewProgressBarCell();
                    row.Cells.Add(cell);

                    // The source DataRow stays on the row; dgvInfo_CellClick reads its FileAddress
                    // column to start the download.
                    row.Tag = dr;
                    this.dgvInfo.Rows.Add(row);
                    UpdateNumber();
                }
            }
        }

        /// <summary>
        /// 改变列表中的状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="state"></param>
        /// <param name="value"></param>
        private void ChangeList(string id, int state, int value, bool isFinish, bool isPause)
        {
            // Download threads call this through changInfo. Nothing happens before the window
            // handle exists, since Invoke needs it, and an id with no row is ignored.
            if (this.Created)
            {
                DataGridViewRow modifiedRow = null;
                // Cell values were set from ToString, so Equals compares them as text with id.
                foreach (DataGridViewRow dgr in this.dgvInfo.Rows)
                {
                    if (dgr.Cells["id"].Value.Equals(id))
                    {
                        modifiedRow = dgr;
                        break;
                    }
                }
                if (modifiedRow != null)
                {
                    try
                    {
                        // Each report sets the progress cell to value and shows the plain pause
                        // icon with Tag 2, run on the grid's thread; an exception there is
                        // swallowed and the finish and pause steps still run.
                        this.dgvInfo.Invoke(new EventHandler(delegate
                        {
                            modifiedRow.Cells["value"].Value = value;
                            modifiedRow.Cells["img"].Value = imageList1.Images[2];
                            modifiedRow.Cells["img"].Tag = 2;
                        }));
                    }
                    catch (Exception)
                    {
                    }
                    Pal_PListDownBLL bll = new Pal_PListDownBLL();

                    if (isFinish)
                    {
                        // A finished task's row is removed through DeleteRow.
                        DeleteRow(id);
                    }
                    if (isPause)
                    {
                        // A pause shows the pause icon under the pointer, through Invoke on the
                        // grid's thread, and stores the state of the SoftID. A task deleted while
                        // running has lost its row, so that failure is swallowed, as on the middle
                        // page.
                        try
                        {
                            this.dgvInfo.Invoke(new EventHandler(delegate
                            {
                                modifiedRow.Cells["img"].Value = imageList1.Images[3];
                                modifiedRow.Cells["img"].Tag = 3;
                            }));
                            bll.UpdateListDownState(id, state);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 删除当前行
        /// </summary>
        /// <param name="id"></param>
        private void DeleteRow(string id)
        {
            foreach (DataGridViewRow row in this.dgvInfo.Rows)
            {
                if (row.Cells["id"].Value.Equals(id))
                {
                    try
                    {
                        // Invoke waits for the grid's thread to remove the row and recount, so the
                        // loop ends only after that; only the first row with this id is removed,
                        // and an exception leaves the row in place without a message.
                        this.dgvInfo.Invoke(new EventHandler(delegate
                        {
                            this.dgvInfo.Rows.Remove(row);
                            UpdateNumber();
                        }));
                    }
                    catch (Exception)
                    {
                    }
                    break;//对dgv中Rows进行集合的删除操作以后，不回返回上一步，所以直接使用break
                }
            }

        }

        /// <summary>
        /// 删除当前的资源下载任务
        /// </summary>
        private void DeleteTask()
        {
            // The Tag stays null until a right click has chosen a row.
            if (taskOpreation.Tag != null)
            {
                try
                {
                    DataGridViewRow dgvRow = (DataGridViewRow)taskOpreation.Tag;
                    string id = dgvRow.Cells["id"].Value.ToString();

                    // The task's service is taken out of the shared list and disposed before its
                    // record is deleted and its row removed. An exception at any step skips the
                    // steps after it without a message; if DeleteInfo throws, for example, the row
                    // stays.
                    Pause(id);

                    Pal_PListDownBLL bll = new Pal_PListDownBLL();
                    bll.DeleteInfo(id);

                    DeleteRow(id);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 开始下载
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="id"></param>
        private void Download(string fileName, string id)
        {
            DownLoadProcess process = new DownLoadProcess();
            // Starts the task with ConstantData.SchoolType.Primary, the file address from the
            // row's DataRow and the SoftID.
            process.DownLoad(this, ConstantData.SchoolType.Primary, fileName, id);
        }
        /// <summary>
        /// 暂停下载
        /// </summary>
        /// <param name="id"></param>
        private void Pause(string id)
        {
            // The service for this id is removed from the shared list and disposed. The loop walks a
            // copy, as the download threads also remove their own services from the list.
            foreach (DownLoadService service in DownLoadProcess.downloads.ToArray())
            {
                // Only the first service whose Id matches is removed; if no service is running for
                // the id, the list stays as it is.
                if (service.Id.Equals(id))
                {
                    DownLoadProcess.downloads.Remove(service);
                    service.Dispose();
                    break;
                }
            }
        }

        #region 鼠标移动事件
        private void dgvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes mean a header cell. Hovering turns a plain icon into its hover
            // form, 0 to 1 and 2 to 3, so a start icon stays a start icon and a pause icon stays a
            // pause icon.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name.Equals("img"))
                {
                    // Tag is a boxed int, so Equals(0) compares values; every row built here sets
                    // it.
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
                    // Leaving the cell undoes the hover, 1 back to 0 and 3 back to 2.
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
        #endregion
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (this.dgvInfo.Columns[e.ColumnIndex].Name.Equals("img"))
                {
                    // The SoftID comes from the hidden id column and the file address from the
                    // DataRow stored in the row's Tag.
                    string softID = this.dgvInfo.Rows[e.RowIndex].Cells["id"].Value.ToString();
                    string address = ((System.Data.DataRow)(this.dgvInfo.Rows[e.RowIndex].Tag))["FileAddress"].ToString();
                    // A start icon, Tag 0 or 1, starts the download and a pause icon, Tag 2 or 3,
                    // pauses it. The new icon is the hover form because the pointer is still on
                    // the cell: clicking an idle row turns Tag 1 into 3, and leaving the cell then
                    // makes it 2.
                    if (this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(0) || this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(1))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Value = imageList1.Images[3];
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag = 3;
                        Download(address, softID);
                    }
                    else if (this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(2) || this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag.Equals(3))
                    {
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Value = imageList1.Images[1];
                        this.dgvInfo.Rows[e.RowIndex].Cells["img"].Tag = 1;
                        Pause(softID);
                    }
                }
            }
        }

        private void dgvInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // The clicked row goes into taskOpreation.Tag for DeleteTask;
                // ContextMenuStrip.Show returns at once, so the Tag is set before any menu item
                // can be clicked.
                if (e.Button == MouseButtons.Right)
                {
                    //判读是否选中了当前行
                    if (e.RowIndex >= 0)
                    {
                        //显示布置任务的菜单
                        taskOpreation.Show(this.dgvInfo, e.X, e.Y);
                        //将选中行赋值给contextstrip的Tag
                        taskOpreation.Tag = this.dgvInfo.Rows[e.RowIndex];
                    }
                }
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a Yes from ShowInfo.ShowMessage deletes the task.
            if (ShowInfo.ShowMessage("确认删除此下载任务吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DeleteTask();
            }
        }
    }
}
