/*
 * Lists the current user's completed downloads, eighteen rows per page, filtered by a
 * DownloadCondition and an id, on a single shared form. GetForm stores the filter in static
 * fields, resets paging and calls the static detail delegate. That delegate points at ShowDetail,
 * which picks a BLL query and passes the PageResult to LoadInfo. LoadInfo rebuilds the page bar,
 * the count label and the grid's added columns. The page buttons and the jump box change currNum
 * and rerun the same delegate with the stored filter. Rows can be opened, shown in Explorer, or
 * deleted one by one from the context menu, or several at once through a checkbox column. Deleting
 * removes the BLL record, the local file and the grid row, then calls FrmDownLoading.refreshTV.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Msg;
using GALBEZO.View.Properties;
namespace GALBEZO.View
{
	public class FrmDownloadingMCompleteInfoPage : FastBufferForm
	{

		/// <summary>
		/// Matches ShowDetail's signature, so static code such as GetForm can run the query on the
		/// instance built last.
		/// </summary>
		public delegate void ShowDownLoadDetail(DownloadCondition info, string id);
		/// <summary>
		/// Paging state and filter are static and shared by every instance. The page buttons
		/// re-query with whatever GetForm last received.
		/// </summary>
		private static string _ID;
		private static DownloadCondition _Info;
		/// <summary>
		/// currNum is the 1-based page sent with the next query. LoadInfo overwrites it with the
		/// page index the result reports.
		/// </summary>
		private static int currNum = 1;
		/// <summary>
		/// endNum is the page count of the last result and is never below 1. The next-page button
		/// and the jump box clamp to it.
		/// </summary>
		private static int endNum = 1;
		private static FrmDownloadingMCompleteInfoPage form = null;
		/// <summary>
		/// Reassigned by each constructor, so calls through it reach only the newest instance's
		/// ShowDetail.
		/// </summary>
		public static ShowDownLoadDetail detail;
		private RichDataGridView dgvInfo;
		/// <summary>
		/// Supplies the five paged queries and the record deletion.
		/// </summary>
		private BLL.Pal_MListDownBLL bll = new BLL.Pal_MListDownBLL();
		private ContextMenuStrip contextOperation;
		private ToolStripMenuItem toolDelete;
		private ToolStripMenuItem toolOpenFileFolder;
		private FastPanel fastPanel1;
		private EffectButton btnDelete;
		private FastLabel fastLabel1;
		private FastLabel labInfoNumber;
		private PictureBox pictureBox1;
		private PageBar pageBar;
		private System.ComponentModel.IContainer components;
		public FrmDownloadingMCompleteInfoPage()
		{
			InitializeComponent();
			// 设置委托
			detail = new ShowDownLoadDetail(ShowDetail);
			// btnBackward is the next-page button and btnForward the previous-page one, as their
			// handlers show.
			pageBar.btnBackward.Click += new EventHandler(btnBackward_Click);
			pageBar.btnEnd.Click += new EventHandler(btnEnd_Click);
			pageBar.btnForward.Click += new EventHandler(btnForward_Click);
			pageBar.btnStart.Click += new EventHandler(btnStart_Click);
			pageBar.btnJump.Click += new EventHandler(btnJump_Click);
		}
		/// <summary>
		/// Returns the single shared page, building a new one when none exists or the last was
		/// disposed. Paging restarts at page 1, and the list is queried with the new filter before
		/// the form is returned. The constructor rebinds the static detail delegate, so detail
		/// always targets the form built last.
		/// </summary>
		public static FrmDownloadingMCompleteInfoPage GetForm(DownloadCondition info, string id)
		{
			// 检查是否存在form对象，或form对象是否已经被释放。注意：空对象的Disposed为 false。
			if(null == form)
			{
				form = new FrmDownloadingMCompleteInfoPage();
			}
			if(form.IsDisposed)
			{
				form = new FrmDownloadingMCompleteInfoPage();
			}
			_ID = id;
			_Info = info;
			currNum = 1;
			endNum = 1;
			detail(info, id);
			return form;
		}

		/// <summary>
		/// A null result is shown as one empty page with "0份". A result with PageCount 0 shows one
		/// page, so both labCountItem and endNum become 1.
		/// </summary>
		private void LoadInfo(PageResult result)
		{
			if(null != result)
			{
				pageBar.labCountItem.Text = Math.Max(result.PageCount, 1).ToString();
				pageBar.txtCurrNum.Text = result.PageIndex.ToString();
				// The page bar follows the index the result returns, not the one that was
				// requested.
				currNum = result.PageIndex;
				// An empty list still counts as one page.
				endNum = Math.Max(result.PageCount, 1);

				labInfoNumber.Text = result.RowCount + "份";
			}
			else
			{
				pageBar.labCountItem.Text = "1";
				pageBar.txtCurrNum.Text = "1";
				currNum = 1;
				endNum = 1;
				labInfoNumber.Text = "0份";
			}
			// Must run after currNum and endNum are set, because it reads both.
			PagingButtonControl();
			// Removes the picture, operation and delete columns added on the previous load so they
			// do not pile up. Every reload therefore also leaves delete mode.
			if(dgvInfo.Columns.Count > 0) { dgvInfo.Columns.Clear(); }
			// Binding generates one column for each field of PageData. The loop below hides them
			// all before SoftName is shown again.
			dgvInfo.DataSource = result == null ? null : result.PageData;
			if(result != null && result.PageData != null && result.PageData.Rows.Count > 0)
			{
				// Only SoftName stays visible. FileAddress, SoftID and format stay bound and are
				// read by name elsewhere.
				foreach(DataGridViewColumn col in dgvInfo.Columns)
				{
					col.Visible = false;
				}
				DataGridViewImageColumn pictureColumn = new DataGridViewImageColumn();
				pictureColumn.Name = "picture";
				pictureColumn.Width = 100;
				pictureColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				pictureColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				pictureColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
				// Inserted at index 0 so the picture is first. btnDelete_Click tests the type of
				// the column at index 0 to tell whether delete mode is on.
				dgvInfo.Columns.Insert(0, pictureColumn);
				DataGridViewButtonColumn buttonColumn = new DataGridViewButtonColumn();
				buttonColumn.Name = "operation";
				buttonColumn.HeaderText = "打开";
				buttonColumn.Text = "打开";
				buttonColumn.FlatStyle = FlatStyle.Flat;
				buttonColumn.DefaultCellStyle.ForeColor = Color.White;
				DataGridViewButtonCell bc = new DataGridViewButtonCell();
				bc.Style.BackColor = Color.FromArgb(55, 208, 138);
				bc.FlatStyle = FlatStyle.Flat;
				buttonColumn.CellTemplate = bc;
				buttonColumn.Width = 40;
				// Every row's button shows the column text "打开". dgvInfo_CellClick finds these
				// buttons by the column name "operation".
				buttonColumn.UseColumnTextForButtonValue = true;
				dgvInfo.Columns.Add(buttonColumn);
				dgvInfo.Columns["SoftName"].Visible = true;
				dgvInfo.Columns["SoftName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				dgvInfo.Columns["SoftName"].SortMode = DataGridViewColumnSortMode.NotSortable;

				// Needs the picture column, which exists only when the page has rows.
				UpdateFileIcon();
			}
		}
		private void ShowDetail(DownloadCondition info, string id)
		{
			// A DownloadCondition value that matches no case runs no query, and the grid keeps its
			// current rows.
			switch(info)
			{
				case DownloadCondition.All:
					AllInfo();
					break;
				case DownloadCondition.Channel:
					ChannelInfo(id);
					break;
				case DownloadCondition.Class:
					ClassInfo(id);
					break;
				case DownloadCondition.Chapter:
					ChapterInfo(id);
					break;
				case DownloadCondition.Node:
					NodeInfo(id);
					break;
			}
		}
		/// <summary>
		/// Only this query takes no id. Each query passes the logged-in user name and currNum.
		/// </summary>
		private void AllInfo()
		{
			// Every query asks for 18 rows per page.
			PageResult result = bll.GetFinishListDown(FrmLogin.username, currNum, 18
												   );
			LoadInfo(result);
		}
		private void ChannelInfo(string id)
		{
			PageResult result = bll.WithChannel(id, FrmLogin.username, currNum, 18);
			LoadInfo(result);
		}
		private void ClassInfo(string id)
		{
			PageResult result = bll.WithClass(id, FrmLogin.username, currNum, 18);
			LoadInfo(result);
		}
		private void ChapterInfo(string id)
		{
			PageResult result = bll.WithChapter(id, FrmLogin.username, currNum, 18);
			LoadInfo(result);
		}
		private void NodeInfo(string id)
		{
			PageResult result = bll.WithNode(id, FrmLogin.username, currNum, 18);
			LoadInfo(result);
		}

		/// <summary>
		/// The record is removed before the local file. An exception from either is shown, and the
		/// row stays in the grid.
		/// </summary>
		private void DeleteFile(DataGridViewRow row)
		{
			if(ShowInfo.ShowMessage("确认删除资源" + row.Cells["SoftName"].Value.ToString() + "吗？\n(本地文件也将被删除。)"
									, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				try
				{
					string fileAddress = row.Cells["FileAddress"].Value.ToString();
					bll.DeleteInfo(row.Cells["SoftID"].Value.ToString());
					if(File.Exists(fileAddress))
					{
						File.Delete(fileAddress);
					}
					// The row is removed locally without a re-query, so the page may hold fewer
					// than 18 rows until the next load.
					dgvInfo.Rows.Remove(row);
					// The label now counts the rows left on this page, not the RowCount total the
					// last query reported.
					labInfoNumber.Text = dgvInfo.Rows.Count + "份";
					// Refreshes the tree for SchoolType.Middle.
					FrmDownLoading.refreshTV(Tool.ConstantData.SchoolType.Middle);
				}
				catch(Exception e)
				{
					ShowInfo.ShowError(e.Message.ToString());
				}
			}
		}

        /// <summary>
        /// The caller gathers the rows first, since removing rows while enumerating dgvInfo.Rows
        /// would change that collection. An exception stops the loop, and rows handled before it
        /// stay deleted. The tree is refreshed once, after the loop.
        /// </summary>
        private void DeleteFile(List<DataGridViewRow> rows)
        {
            if (rows.Count <= 0)
                return;

            if (ShowInfo.ShowMessage("确认删除这" + rows.Count + "份资源吗？\n(本地文件也将被删除。)", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    foreach (DataGridViewRow row in rows)
                    {
                        string fileAddress = row.Cells["FileAddress"].Value.ToString();
                        bll.DeleteInfo(row.Cells["SoftID"].Value.ToString());
                        if (File.Exists(fileAddress))
                        {
                            File.Delete(fileAddress);
                        }
                        dgvInfo.Rows.Remove(row);
                        labInfoNumber.Text = dgvInfo.Rows.Count + "份";
                    }
                    FrmDownLoading.refreshTV(Tool.ConstantData.SchoolType.Middle);
                }
                catch (Exception e)
                {
                    ShowInfo.ShowError(e.Message.ToString());
                }
            }
        }


		/// <summary>
		/// Calls ChangeFileIcon once per row, passing the names of the "format" and "picture"
		/// columns.
		/// </summary>
		private void UpdateFileIcon()
		{
			foreach(DataGridViewRow row in dgvInfo.Rows)
			{
				GALBEZO.Tool.DownLoadPageProcess.ChangeFileIcon(row, "format", "picture");
			}
		}
		#region Event
		/// <summary>
		/// Returns to page 1 and reruns the stored filter.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			currNum = 1;
			detail(_Info, _ID);
		}
		private void btnForward_Click(object sender, EventArgs e)    //前一页
		{
			// Clamps at page 1, so from page 1 it stays 1.
			currNum = currNum - 1 <= 1 ? 1 : currNum - 1;
			detail(_Info, _ID);
		}
		private void btnBackward_Click(object sender, EventArgs e) //后一页
		{
			// Clamps at endNum. With endNum 5, page 5 stays 5.
			currNum = currNum + 1 >= endNum ? endNum : currNum + 1;
			detail(_Info, _ID);
		}
		private void btnEnd_Click(object sender, EventArgs e)
		{
			currNum = endNum;
			detail(_Info, _ID);
		}
		/// <summary>
		/// On a single page, currNum and endNum are both 1, so all four buttons are disabled.
		/// </summary>
		private void PagingButtonControl()
		{
			// Enables all four buttons first, so a button disabled on an earlier page comes back
			// before the checks below.
			pageBar.btnStart.Enabled = true;
			pageBar.btnForward.Enabled = true;
			pageBar.btnEnd.Enabled = true;
			pageBar.btnBackward.Enabled = true;
			if(currNum == 1)
			{
				pageBar.btnStart.Enabled = false;
				pageBar.btnForward.Enabled = false;
			}
			if(currNum == endNum)
			{
				pageBar.btnEnd.Enabled = false;
				pageBar.btnBackward.Enabled = false;
			}
		}
		private void btnJump_Click(object sender, EventArgs e)
		{
			// Text that does not parse falls back to page 1. Numbers are clamped into 1..endNum,
			// so 9 with 4 pages jumps to 4.
			int num = 1;
			try
			{
				num = Convert.ToInt32(pageBar.txtCurrNum.Text);
			}
			catch(Exception)
			{
			}
			if(num < 1)
				num = 1;
			else if(num > endNum)
				num = endNum;

			currNum = num;
			detail(_Info, _ID);
		}
		#endregion
		private void FrmDownloadingCompleteInfoPage_Load(object sender, EventArgs e)
		{
			// Mono makes the grid's columns again once the page is placed, so the list loads once more.
			ShowDetail(_Info, _ID);
			// Runs even on an empty page, where the loop has no rows to visit.
			UpdateFileIcon();
		}
		private void dgvInfo_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// The header row has index -1 and is ignored.
			if(e.RowIndex < 0) return;
			// Rows are read-only through RowTemplate, so the checkbox is toggled here by hand.
			if(dgvInfo.Columns[e.ColumnIndex].Name.Equals("delete"))
			{
				// The checkbox is read through FormattedValue. A cell whose Value is still null
				// counts as unchecked, so the first click sets it to true.
				if(dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.Equals(true))
				{
					dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
				}
				else
				{
					dgvInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
				}
			}
			if(dgvInfo.Columns[e.ColumnIndex].Name.Equals("operation"))
			{
				try
				{
					// Opens the file with the program Windows associates with it.
					GALBEZO.Tool.OpenOperation.Start(dgvInfo.Rows[e.RowIndex].Cells["FileAddress"].Value.ToString());
				}
				catch(Exception ex)
				{
					ShowInfo.ShowError(ex.Message.ToString());
				}
			}
		}
		private void dgvInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Right-clicks on the header are ignored, and so are all left-clicks.
			if(e.Button == MouseButtons.Right && e.RowIndex >= 0)
			{
				// The clicked row is kept on the menu for the open-folder and delete handlers.
				contextOperation.Tag = dgvInfo.Rows[e.RowIndex];
				// MousePosition gives screen coordinates, which this Show overload expects.
				contextOperation.Show(MousePosition.X, MousePosition.Y);
			}
		}
		private void toolOpenFileFolder_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = (DataGridViewRow)contextOperation.Tag;
			try
			{
				// Quotes are stripped from the path before it is wrapped in quotes, so the /select
				// argument stays one token. Explorer opens the folder with the file highlighted.
				GALBEZO.Tool.OpenOperation.Start("Explorer", "/select,\""
												 + row.Cells["FileAddress"].Value.ToString().Replace("\"", "") + "\"");
			}
			catch(Exception)
			{
				ShowInfo.ShowError("未发现该目录，请检查是否被删除！");
			}
		}
		private void toolDelete_Click(object sender, EventArgs e)
		{
			// The row comes from the last right-click, which dgvInfo_CellMouseClick stored in Tag.
			DataGridViewRow row = (DataGridViewRow)contextOperation.Tag;
			DeleteFile(row);
		}
		/// <summary>
		/// Toggles delete mode. The first click inserts a checkbox column at index 0, and the
		/// second deletes the checked rows and removes that column. Outside delete mode, index 0
		/// holds the picture column.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			// The count check keeps Columns[0] from being read while the grid has no columns.
			if(dgvInfo.Columns.Count > 0 && dgvInfo.Columns[0].GetType() == typeof(DataGridViewCheckBoxColumn))
			{
                var selectedRow = new List<DataGridViewRow>();
                foreach (DataGridViewRow frow in dgvInfo.Rows)
                {
                    // The "delete" column exists here, since the branch runs only when a checkbox
                    // column sits at index 0.
                    if (frow.Cells["delete"].FormattedValue.Equals(true))
                    {
                        selectedRow.Add(frow);
                    }
                }
                // With nothing checked no prompt appears, and the column is still removed.
                DeleteFile(selectedRow);

                // Runs after DeleteFile whether the user chose No, the deletion failed or it
                // succeeded, so any click in delete mode leaves it.
                dgvInfo.Columns.Remove("delete");
			}
			else
			{
				DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
				col.Name = "delete";
				col.TrueValue = true;
				col.FalseValue = false;
				col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				col.Width = 20;
				dgvInfo.Columns.Insert(0, col);
			}
		}
		protected override void Dispose(bool disposing)
		{
			// components owns the context menu, which was created with it in InitializeComponent.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dgvInfo = new GALBEZO.Beautify.RichDataGridView();
            this.contextOperation = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolOpenFileFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.btnDelete = new GALBEZO.Beautify.EffectButton();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.labInfoNumber = new GALBEZO.Beautify.FastLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pageBar = new GALBEZO.Beautify.PageBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.contextOperation.SuspendLayout();
            this.fastPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToResizeColumns = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.ColumnHeadersVisible = false;
            this.dgvInfo.Depth = 0;
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvInfo.Location = new System.Drawing.Point(0, 27);
            this.dgvInfo.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.RowHeadersWidth = 20;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfo.RowTemplate.Height = 25;
            this.dgvInfo.RowTemplate.ReadOnly = true;
            this.dgvInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(416, 395);
            this.dgvInfo.TabIndex = 10;
            this.dgvInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInfo_CellMouseClick);
            // 
            // contextOperation
            // 
            this.contextOperation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolDelete,
            this.toolOpenFileFolder});
            this.contextOperation.Name = "contextOperation";
            this.contextOperation.Size = new System.Drawing.Size(179, 48);
            // 
            // toolDelete
            // 
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(178, 22);
            this.toolDelete.Text = "删除(&A)";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolOpenFileFolder
            // 
            this.toolOpenFileFolder.Name = "toolOpenFileFolder";
            this.toolOpenFileFolder.Size = new System.Drawing.Size(178, 22);
            this.toolOpenFileFolder.Text = "打开所在文件夹(&O)";
            this.toolOpenFileFolder.Click += new System.EventHandler(this.toolOpenFileFolder_Click);
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = System.Drawing.Color.White;
            this.fastPanel1.Controls.Add(this.btnDelete);
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Controls.Add(this.labInfoNumber);
            this.fastPanel1.Controls.Add(this.pictureBox1);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(416, 27);
            this.fastPanel1.TabIndex = 11;
            this.fastPanel1.Text = "fastPanel1";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(154)))), ((int)(((byte)(227)))));
            this.btnDelete.BtnClick = null;
            this.btnDelete.BtnEnter = null;
            this.btnDelete.BtnNormal = null;
            this.btnDelete.ColClick = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(176)))), ((int)(((byte)(241)))));
            this.btnDelete.ColEnter = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(198)))), ((int)(((byte)(239)))));
            this.btnDelete.ColNormal = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(154)))), ((int)(((byte)(227)))));
            this.btnDelete.Depth = 0;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.btnDelete.FontClick = System.Drawing.Color.White;
            this.btnDelete.FontNormal = System.Drawing.Color.White;
            this.btnDelete.Image = null;
            this.btnDelete.IsSelected = false;
            this.btnDelete.IsShowNumber = false;
            this.btnDelete.IsShowText = true;
            this.btnDelete.Location = new System.Drawing.Point(356, 2);
            this.btnDelete.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(57, 23);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.White;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel1.Location = new System.Drawing.Point(34, 4);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(56, 17);
            this.fastLabel1.TabIndex = 8;
            this.fastLabel1.Text = "本地资源";
            // 
            // labInfoNumber
            // 
            this.labInfoNumber.AutoSize = true;
            this.labInfoNumber.BackColor = System.Drawing.Color.White;
            this.labInfoNumber.Depth = 0;
            this.labInfoNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labInfoNumber.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labInfoNumber.Location = new System.Drawing.Point(96, 4);
            this.labInfoNumber.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.labInfoNumber.Name = "labInfoNumber";
            this.labInfoNumber.Size = new System.Drawing.Size(27, 17);
            this.labInfoNumber.TabIndex = 8;
            this.labInfoNumber.Text = "0份";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GALBEZO.View.Properties.Resources.folder;
            this.pictureBox1.Location = new System.Drawing.Point(4, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // pageBar
            // 
            this.pageBar.BackColor = System.Drawing.Color.Transparent;
            this.pageBar.ControlDock = DockStyle.Left;
            this.pageBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar.Location = new System.Drawing.Point(0, 422);
            this.pageBar.Name = "pageBar";
            this.pageBar.Size = new System.Drawing.Size(416, 25);
            this.pageBar.TabIndex = 12;
            // 
            // FrmDownloadingMCompleteInfoPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 447);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.pageBar);
            this.Controls.Add(this.fastPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownloadingMCompleteInfoPage";
            this.Text = "FrmDownloadingCompleteInfoPage";
            this.Load += new System.EventHandler(this.FrmDownloadingCompleteInfoPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.contextOperation.ResumeLayout(false);
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
    }

}
