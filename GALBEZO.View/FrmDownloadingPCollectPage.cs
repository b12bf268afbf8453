/*
 * Shows the signed-in user's collected resources one page at a time in a grid and lets the user
 * download, open, inspect or un-collect them. GetForm keeps a single shared instance, and
 * LoadFirst or the paging buttons call GetCollectInfo, which fetches a page on a worker thread and
 * rebinds the grid on the UI thread through Invoke. After each bind, SetDataGridView adds an
 * operation button column and asks the download BLL which entries already exist locally, so their
 * buttons say 打开 with the file path in the cell Tag. The static paging state currNum and endNum is
 * written by the worker thread and read by the paging handlers and PagingButtonControl.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Communication;
using GALBEZO.Model;
using GALBEZO.Msg;
using GALBEZO.Tool;
using GALBEZO.View.Properties;

namespace GALBEZO.View
{
    public partial class FrmDownloadingPCollectPage : Beautify.FastBufferForm
    {
        /// <summary>
        /// 当前窗口实例
        /// </summary>
        private static FrmDownloadingPCollectPage form = null;

        //1 初中 2 高中 3小学
        private static int level = 1;

        /// <summary>
        /// 1-based page cursor and last page number, static so they are shared across instances;
        /// GetCollectInfo sets them from each result and resets both to 1 on a null result or an
        /// error.
        /// </summary>
        private static int currNum = 1;
        private static int endNum = 1;
        /// <summary>
        /// 初始
        /// </summary>
        public FrmDownloadingPCollectPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Init subscribes to buttons inside pageBar,
            // which only exists after the designer code has run.
            Init();
        }
        /// <summary>
        /// 构造一个本页窗口实例
        /// </summary>
        /// <returns></returns>
        public static FrmDownloadingPCollectPage GetForm(int levelInfo)
        {
            // A new or recreated instance is loaded by its own Load event, so only the reuse
            // branch calls LoadFirst itself.
            if (form == null)
            {
                form = new FrmDownloadingPCollectPage();
                return form;
            }
            else
            {
                if (form.IsDisposed == true)
                {
                    form = new FrmDownloadingPCollectPage();
                    return form;
                }
                else
                {
                    // In the shown code, level is read only here, to decide whether the old rows
                    // are dropped before reloading when a different value is requested.
                    if (levelInfo != level)
                    {
                        form.dgvInfo.DataSource = null;
                        form.dgvInfo.Rows.Clear();
                        level = levelInfo;
                    }

                    form.LoadFirst();
                    return form;
                }
            }
        }
        /// <summary>
        /// 初始化界面展示
        /// </summary>
        public void Init()
        {
            // btnBackward moves to the next page and btnForward to the previous one, as their
            // handlers below show.
            pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
            pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
            pageBar.btnForward.Click += new EventHandler(btnForward_Click);
            pageBar.btnStart.Click += new EventHandler(btnStart_Click);
            pageBar.btnJump.Click += new EventHandler(btnJump_Click);
        }
        /// <summary>
        /// 加载页面第一次加载
        /// </summary>
        public void LoadFirst()
        {
            // Resets the cursor before fetching so the pager starts from page 1 even while the
            // request is still running.
            currNum = 1;
            endNum = 1;
            GetCollectInfo(1);
        }

        /// <summary>
        /// 设置Grid样式
        /// </summary>
        /// <param name="info"></param>
        public void SetDataGridView(List<UserCollect> info)
        {
            dgvInfo.Columns["SoftID"].Visible = false;
            dgvInfo.Columns["Level"].Visible = false;
            dgvInfo.Columns["UserID"].Visible = false;
            dgvInfo.Columns["CollectTime"].Width = 130;
            dgvInfo.Columns["SoftName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewButtonColumn button = new DataGridViewButtonColumn();
            button.HeaderText = "operation";
            button.Name = "operation";
            button.Text="下载";
            button.DefaultCellStyle.ForeColor = Color.White;
            button.FlatStyle = FlatStyle.Flat;
            button.Width = 40;
            dgvInfo.Columns.Add(button);

            // The collected SoftIDs are joined with commas and sent in one CheckDownload call for
            // the current user; each returned row carries a softID and a FileAddress.
            Pal_PListDownBLL downbll = new Pal_PListDownBLL();
            List<String> s = new List<string>();
            foreach (UserCollect row in info)
            {
                s.Add(row.SoftID.ToString());
            }
            // On an empty page no check is made and no button cell gets a value, but there are no
            // rows to show one anyway.
            if (s.Count > 0)
            {
                DataTable collectTable = downbll.CheckDownload(FrmLogin.info["username"], String.Join(",", s));

                foreach (DataGridViewRow row1 in dgvInfo.Rows)
                {
                    DataGridViewButtonCell cell1 = (DataGridViewButtonCell)row1.Cells["operation"];

                    // A null table means nothing could be confirmed as downloaded, so every row
                    // falls back to a blue 下载 button.
                    if (collectTable != null)
                    {
                        bool isExists = false;
                        foreach (DataRow row in collectTable.Rows)
                        {
                            if (row["softID"].ToString().Equals(row1.Cells["SoftID"].Value.ToString()))
                            {
                                isExists = true;
                                // The stored path is what the 打开 branch of dgvInfo_CellClick later
                                // passes to OpenOperation.Start.
                                cell1.Tag = row["FileAddress"].ToString();
                                break;
                            }
                        }

                        if (isExists)
                        {
                            cell1.Value = "打开";
                            cell1.Style.BackColor = Color.FromArgb(55, 208, 138);
                        }
                        else
                        {
                            cell1.Value = "下载";
                            cell1.Style.BackColor = Color.FromArgb(53, 123, 194);
                        }
                    }
                    else
                    {
                        cell1.Value = "下载";
                        cell1.Style.BackColor = Color.FromArgb(53, 123, 194);
                    }

                    // Keeps a selected row's button a light gray with black text instead of taking
                    // the blue row selection color.
                    cell1.InheritedStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
                    cell1.InheritedStyle.SelectionForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// 获取收藏信息
        /// </summary>
        /// <param name="index"></param>
        public void GetCollectInfo(int index)
        {
            // The request runs on a new thread per call, so every control update below is
            // marshalled back with Invoke; a quick second click can start a second request that
            // may finish in either order.
            Thread th = new Thread(new ThreadStart(delegate
            {
                try
                {
                    UserSoftRecord record = new UserSoftRecord(FrmLogin.info["enetapi"]);
                    // index is the 1-based page to fetch; the result supplies PageData, PageIndex,
                    // PageCount and RowCount.
                    PageResult<UserCollect> result = record.GetCollect(index, 2, FrmLogin.info["userid"], FrmLogin.info["signature"]);
                    if (result != null)
                    {
                        dgvInfo.Invoke(new Action(delegate
                        {
                            dgvInfo.DataSource = null;
                            // Clearing the columns removes the manually added operation and delete
                            // columns as well; without it each rebind would keep the old ones, and
                            // SetDataGridView would add another operation column.
                            dgvInfo.Columns.Clear();
                            dgvInfo.DataSource = result.PageData;

                            SetDataGridView(result.PageData);

                        }));

                        // Written on the worker thread; for example PageIndex 2 and PageCount 0
                        // give currNum 2 and endNum 1.
                        currNum = result.PageIndex;
                        // An empty list still counts as one page.
                        endNum = Math.Max(result.PageCount, 1);

                        pageBar.Invoke(new Action(delegate
                        {
                            pageBar.labCountItem.Text = Math.Max(result.PageCount, 1).ToString();
                            pageBar.txtCurrNum.Text = result.PageIndex.ToString();
                        }
                        ));
                        labInfoNumber.Invoke(new Action(delegate
                        {
                            labInfoNumber.Text = result.RowCount.ToString() + "份";
                        }
                        ));
                    }
                    else
                    {
                        pageBar.Invoke(new Action(delegate
                        {
                            pageBar.labCountItem.Text = "1";
                            pageBar.txtCurrNum.Text="1";
                        }
                        ));

                        currNum = 1;
                        endNum = 1;
                        labInfoNumber.Invoke(new Action(delegate
                        {
                            labInfoNumber.Text = "0份";
                        }));
                    }
                    //启动按钮
                    PagingButtonControl();
                }
                catch (Exception)
                {
                    // The fallback updates can themselves fail if the form was closed while the
                    // request was running, which is why they are wrapped again.
                    try
                    {
                        pageBar.Invoke(new Action(delegate
                        {
                            pageBar.labCountItem.Text = "1";
                            pageBar.txtCurrNum.Text = "1";
                        }));

                        currNum = 1;
                        endNum = 1;

                        labInfoNumber.Invoke(new Action(delegate
                         {
                             labInfoNumber.Text = "0份";
                         }));
                        //启动按钮
                        PagingButtonControl();
                    }
                    catch (ObjectDisposedException)
                    {
                        // The form is already closed; there is nothing left to update.
                    }
                    catch (InvalidOperationException)
                    {
                        // The form's handle is gone; there is nothing left to update.
                    }
                }
            }));
            th.Start();
        }
        #region 分页
        /// <summary>
        /// 首页
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            GetCollectInfo(1);
        }
        /// <summary>
        /// 上一页
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            // Clamped at 1: from page 2 or page 1 this requests page 1.
            currNum = (currNum - 1 <= 1) ? 1 : currNum - 1;
            GetCollectInfo(currNum);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void btnBackward_Click(object sender, EventArgs e)
        {
            // Clamped at endNum: with endNum 3, page 2 goes to 3 and page 3 stays at 3.
            currNum = (currNum + 1 >= endNum) ? endNum : currNum + 1;
            GetCollectInfo(currNum);
        }
        /// <summary>
        /// 尾页
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            GetCollectInfo(endNum);
        }
        //控制按钮显示
        private void PagingButtonControl()
        {
            // Enables all four buttons, then disables the ones that would go past an edge; with a
            // single page (currNum = endNum = 1) all four end up disabled.
            pageBar.Invoke(new Action(delegate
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
            ));
        }
        /// <summary>
        /// 跳转
        /// </summary>
        private void btnJump_Click(object sender, EventArgs e)
        {
            // Text that does not parse leaves a at 1, so the jump goes to the first page.
            int a = 1;
            try
            {
                a = Convert.ToInt32(pageBar.txtCurrNum.Text);
            }
            catch (Exception)
            {

            }

            // Clamps the typed page into 1..endNum: with endNum 4, "9" becomes 4 and "0" becomes
            // 1.
            if (a < 1) a = 1;
            else if (a > endNum) a = endNum;

            currNum = a;
            GetCollectInfo(currNum);
        }
        #endregion

        /// <summary>
        /// 下载
        /// </summary>
        private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            String des = "";
            // Negative indexes come from header clicks, which have no cell to act on.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                //删除
                if (dgvInfo.Columns[e.ColumnIndex].Name.Equals("delete"))
                {
                    // The check box column exists only in edit mode; its value is flipped by hand
                    // on each click, reading FormattedValue so an unset cell counts as unchecked.
                    if (dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.Equals(true))
                    {
                        dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    }
                    else
                    {
                        dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    }
                }
                //单击查询
                if (dgvInfo.Columns[e.ColumnIndex].HeaderText == "SoftName")
                {
                    // The detail dialog returns a description in des, and only an OK result
                    // continues to the download, which receives the name, description and SoftID.
                    if (DownLoadPageProcess.ShowSearchDetail(this, e, ConstantData.SchoolType.Primary, dgvInfo, out des) == System.Windows.Forms.DialogResult.OK)
                    {
                        DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Primary, e, dgvInfo.Rows[e.RowIndex].Cells["SoftName"].Value.ToString(), des, dgvInfo.Rows[e.RowIndex].Cells["SoftID"].Value.ToString());
                    }
                }
                //操作执行
                if (dgvInfo.Columns[e.ColumnIndex].Name == "operation")
                {
                    DataGridViewCell cell = dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (cell.Value != null)
                    {
                        // The action is chosen by the button's current text, which SetDataGridView
                        // set to either 下载 or 打开.
                        switch (cell.Value.ToString())
                        {
                            case "下载":
                                DownLoadPageProcess.SearchDownLoad(this, ConstantData.SchoolType.Primary, e,
                                    dgvInfo.Rows[e.RowIndex].Cells["softID"].Value.ToString());
                                break;
                            case "打开":
                                try
                                {
                                    // Tag holds the FileAddress that SetDataGridView stored for
                                    // rows that are already downloaded; a failure to open is shown
                                    // to the user instead of being thrown.
                                    OpenOperation.Start(cell.Tag.ToString());
                                }
                                catch(Exception ex)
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
        /// 加载数据
        /// </summary>
        private void FrmDownloadingMCollectPage_Load(object sender, EventArgs e)
        {
            LoadFirst();
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadFirst();
        }

        /// <summary>
        /// Toggles edit mode. The first click inserts a check box column at index 0; the next
        /// click, seeing that column, removes the checked rows' collections and takes the column
        /// away again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Stays as 删除 while edit mode is on; the removal branch sets it back to 编辑.
            btnDelete.Text = "删除";
            //删除行
            if (dgvInfo.Columns.Count > 0 && dgvInfo.Columns[0].GetType() == typeof(DataGridViewCheckBoxColumn))
            {
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                foreach (DataGridViewRow row in dgvInfo.Rows)
                {
                    if (row.Cells["delete"].FormattedValue.Equals(true))
                    {
                        rows.Add(row);
                    }
                }
                // Runs before the column is removed because it reads the selection from the rows
                // that were just gathered.
                DeleteFile(rows);
                dgvInfo.Columns.Remove("delete");
                btnDelete.Text = "编辑";
            }
            else
            {
                //新增编辑列
                DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
                dataGridViewCheckBoxColumn.Name = "delete";
                dataGridViewCheckBoxColumn.TrueValue = true;
                dataGridViewCheckBoxColumn.FalseValue = false;
                dataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridViewCheckBoxColumn.Width = 20;
                dgvInfo.Columns.Insert(0, dataGridViewCheckBoxColumn);
            }
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="rows"></param>
        private void DeleteFile(List<DataGridViewRow> rows)
        {
            // Nothing checked means no prompt and no request.
            if (rows.Count == 0)
                return;
            //询问是否删除
            if (ShowInfo.ShowMessage("确认要将这" + rows.Count + "份资源取消收藏吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    List<String> dels = new List<string>();
                    foreach (DataGridViewRow row in rows)
                    {
                        dels.Add(row.Cells["SoftID"].Value.ToString());
                    }
                    if (dels.Count > 0)
                    {
                        UserSoftRecord record = new UserSoftRecord(FrmLogin.info["enetapi"]);
                        
                        // Runs synchronously on the UI thread; the 2 matches the value
                        // GetCollectInfo passes to GetCollect.
                        record.DeleteCollect(dels, 2, FrmLogin.info["userid"], FrmLogin.info["signature"]);
                        // Reloads from page 1 so the count label and the pager reflect the removed
                        // entries.
                        LoadFirst();
                    }

                }
                catch (Exception ex)
                {
                    // Any failure while building the ID list or deleting is shown to the user, and
                    // the list is not reloaded.
                    ShowInfo.ShowError(ex.Message.ToString());
                }
            }
        }
    }
}
