namespace GALBEZO.View
{
    partial class FrmEditorCResourceAttribute
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditorCResourceAttribute));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxTask = new System.Windows.Forms.GroupBox();
            this.btnDeleteAll = new GALBEZO.Beautify.LightButton();
            this.btnUploadRank = new GALBEZO.Beautify.LightButton();
            this.btnDeleteSeleted = new GALBEZO.Beautify.LightButton();
            this.btnModifySelected = new GALBEZO.Beautify.LightButton();
            this.btnPauseUpload = new GALBEZO.Beautify.LightButton();
            this.btnUploadAll = new GALBEZO.Beautify.LightButton();
            this.tabCInformation = new System.Windows.Forms.TabControl();
            this.tabFinished = new System.Windows.Forms.TabPage();
            this.dgvFinishedContent = new GALBEZO.Beautify.RichDataGridView();
            this.pageBar = new GALBEZO.Beautify.PageBar();
            this.tabUnfinished = new System.Windows.Forms.TabPage();
            this.dgvUnfinishedContent = new GALBEZO.Beautify.RichDataGridView();
            this.splitContainer1 = new GALBEZO.Beautify.SplitContainerFull();
            this.gbxTask.SuspendLayout();
            this.tabCInformation.SuspendLayout();
            this.tabFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinishedContent)).BeginInit();
            this.tabUnfinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnfinishedContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTask
            // 
            this.gbxTask.Controls.Add(this.btnDeleteAll);
            this.gbxTask.Controls.Add(this.btnUploadRank);
            this.gbxTask.Controls.Add(this.btnDeleteSeleted);
            this.gbxTask.Controls.Add(this.btnModifySelected);
            this.gbxTask.Controls.Add(this.btnPauseUpload);
            this.gbxTask.Controls.Add(this.btnUploadAll);
            this.gbxTask.Controls.Add(this.tabCInformation);
            this.gbxTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxTask.Location = new System.Drawing.Point(0, 0);
            this.gbxTask.Name = "gbxTask";
            this.gbxTask.Size = new System.Drawing.Size(675, 194);
            this.gbxTask.TabIndex = 9;
            this.gbxTask.TabStop = false;
            this.gbxTask.Text = "任务管理";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAll.Depth = 0;
            this.btnDeleteAll.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.DownImage")));
            this.btnDeleteAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeleteAll.Image = null;
            this.btnDeleteAll.IsShowBorder = false;
            this.btnDeleteAll.Location = new System.Drawing.Point(397, 16);
            this.btnDeleteAll.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnDeleteAll.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.MoveImage")));
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteAll.NormalImage")));
            this.btnDeleteAll.Size = new System.Drawing.Size(109, 28);
            this.btnDeleteAll.TabIndex = 10;
            this.btnDeleteAll.Text = "删除所有已完成";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnUploadRank
            // 
            this.btnUploadRank.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadRank.Depth = 0;
            this.btnUploadRank.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.DownImage")));
            this.btnUploadRank.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUploadRank.Image = null;
            this.btnUploadRank.IsShowBorder = false;
            this.btnUploadRank.Location = new System.Drawing.Point(22, 16);
            this.btnUploadRank.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUploadRank.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.MoveImage")));
            this.btnUploadRank.Name = "btnUploadRank";
            this.btnUploadRank.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUploadRank.NormalImage")));
            this.btnUploadRank.Size = new System.Drawing.Size(75, 28);
            this.btnUploadRank.TabIndex = 9;
            this.btnUploadRank.Text = "列队上传";
            this.btnUploadRank.UseVisualStyleBackColor = true;
            this.btnUploadRank.Click += new System.EventHandler(this.btnUploadRank_Click);
            // 
            // btnDeleteSeleted
            // 
            this.btnDeleteSeleted.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteSeleted.Depth = 0;
            this.btnDeleteSeleted.DownImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.DownImage")));
            this.btnDeleteSeleted.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDeleteSeleted.Image = null;
            this.btnDeleteSeleted.IsShowBorder = false;
            this.btnDeleteSeleted.Location = new System.Drawing.Point(322, 16);
            this.btnDeleteSeleted.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnDeleteSeleted.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.MoveImage")));
            this.btnDeleteSeleted.Name = "btnDeleteSeleted";
            this.btnDeleteSeleted.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteSeleted.NormalImage")));
            this.btnDeleteSeleted.Size = new System.Drawing.Size(75, 28);
            this.btnDeleteSeleted.TabIndex = 3;
            this.btnDeleteSeleted.Text = "删除选定";
            this.btnDeleteSeleted.UseVisualStyleBackColor = true;
            this.btnDeleteSeleted.Click += new System.EventHandler(this.btnDeleteSeleted_Click);
            // 
            // btnModifySelected
            // 
            this.btnModifySelected.BackColor = System.Drawing.Color.Transparent;
            this.btnModifySelected.Depth = 0;
            this.btnModifySelected.DownImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.DownImage")));
            this.btnModifySelected.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnModifySelected.Image = null;
            this.btnModifySelected.IsShowBorder = false;
            this.btnModifySelected.Location = new System.Drawing.Point(247, 16);
            this.btnModifySelected.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnModifySelected.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.MoveImage")));
            this.btnModifySelected.Name = "btnModifySelected";
            this.btnModifySelected.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnModifySelected.NormalImage")));
            this.btnModifySelected.Size = new System.Drawing.Size(75, 28);
            this.btnModifySelected.TabIndex = 3;
            this.btnModifySelected.Text = "编辑选定";
            this.btnModifySelected.UseVisualStyleBackColor = true;
            this.btnModifySelected.Click += new System.EventHandler(this.btnModifySelected_Click);
            // 
            // btnPauseUpload
            // 
            this.btnPauseUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnPauseUpload.Depth = 0;
            this.btnPauseUpload.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.DownImage")));
            this.btnPauseUpload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPauseUpload.Image = null;
            this.btnPauseUpload.IsShowBorder = false;
            this.btnPauseUpload.Location = new System.Drawing.Point(172, 16);
            this.btnPauseUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnPauseUpload.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.MoveImage")));
            this.btnPauseUpload.Name = "btnPauseUpload";
            this.btnPauseUpload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPauseUpload.NormalImage")));
            this.btnPauseUpload.Size = new System.Drawing.Size(75, 28);
            this.btnPauseUpload.TabIndex = 3;
            this.btnPauseUpload.Text = "暂停上传";
            this.btnPauseUpload.UseVisualStyleBackColor = true;
            this.btnPauseUpload.Click += new System.EventHandler(this.btnPauseUpload_Click);
            // 
            // btnUploadAll
            // 
            this.btnUploadAll.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadAll.Depth = 0;
            this.btnUploadAll.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.DownImage")));
            this.btnUploadAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUploadAll.Image = null;
            this.btnUploadAll.IsShowBorder = false;
            this.btnUploadAll.Location = new System.Drawing.Point(97, 16);
            this.btnUploadAll.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUploadAll.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.MoveImage")));
            this.btnUploadAll.Name = "btnUploadAll";
            this.btnUploadAll.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUploadAll.NormalImage")));
            this.btnUploadAll.Size = new System.Drawing.Size(75, 28);
            this.btnUploadAll.TabIndex = 3;
            this.btnUploadAll.Text = "同时上传";
            this.btnUploadAll.UseVisualStyleBackColor = true;
            this.btnUploadAll.Click += new System.EventHandler(this.btnUploadAll_Click);
            // 
            // tabCInformation
            // 
            this.tabCInformation.Controls.Add(this.tabFinished);
            this.tabCInformation.Controls.Add(this.tabUnfinished);
            this.tabCInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCInformation.ItemSize = new System.Drawing.Size(79, 25);
            this.tabCInformation.Location = new System.Drawing.Point(3, 17);
            this.tabCInformation.Name = "tabCInformation";
            this.tabCInformation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabCInformation.RightToLeftLayout = true;
            this.tabCInformation.SelectedIndex = 0;
            this.tabCInformation.Size = new System.Drawing.Size(669, 174);
            this.tabCInformation.TabIndex = 8;
            this.tabCInformation.SelectedIndexChanged += new System.EventHandler(this.tabCInformation_SelectedIndexChanged);
            // 
            // tabFinished
            // 
            this.tabFinished.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabFinished.Controls.Add(this.dgvFinishedContent);
            this.tabFinished.Controls.Add(this.pageBar);
            this.tabFinished.Location = new System.Drawing.Point(4, 29);
            this.tabFinished.Name = "tabFinished";
            this.tabFinished.Padding = new System.Windows.Forms.Padding(3);
            this.tabFinished.Size = new System.Drawing.Size(661, 141);
            this.tabFinished.TabIndex = 1;
            this.tabFinished.Text = "已完成任务";
            // 
            // dgvFinishedContent
            // 
            this.dgvFinishedContent.AllowUserToAddRows = false;
            this.dgvFinishedContent.AllowUserToDeleteRows = false;
            this.dgvFinishedContent.BackgroundColor = System.Drawing.Color.White;
            this.dgvFinishedContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFinishedContent.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFinishedContent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.OldLace;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.OldLace;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFinishedContent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFinishedContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFinishedContent.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFinishedContent.Depth = 0;
            this.dgvFinishedContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFinishedContent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvFinishedContent.Location = new System.Drawing.Point(3, 3);
            this.dgvFinishedContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvFinishedContent.Name = "dgvFinishedContent";
            this.dgvFinishedContent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvFinishedContent.RowHeadersWidth = 20;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgvFinishedContent.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFinishedContent.RowTemplate.Height = 23;
            this.dgvFinishedContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinishedContent.Size = new System.Drawing.Size(655, 115);
            this.dgvFinishedContent.TabIndex = 7;
            // 
            // pageBar
            // 
            this.pageBar.BackColor = System.Drawing.Color.Transparent;
            this.pageBar.ControlDock = System.Windows.Forms.DockStyle.Right;
            this.pageBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar.Location = new System.Drawing.Point(3, 118);
            this.pageBar.Name = "pageBar";
            this.pageBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pageBar.Size = new System.Drawing.Size(655, 20);
            this.pageBar.TabIndex = 8;
            // 
            // tabUnfinished
            // 
            this.tabUnfinished.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabUnfinished.Controls.Add(this.dgvUnfinishedContent);
            this.tabUnfinished.Location = new System.Drawing.Point(4, 29);
            this.tabUnfinished.Name = "tabUnfinished";
            this.tabUnfinished.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnfinished.Size = new System.Drawing.Size(661, 141);
            this.tabUnfinished.TabIndex = 0;
            this.tabUnfinished.Text = "未完成任务";
            // 
            // dgvUnfinishedContent
            // 
            this.dgvUnfinishedContent.AllowUserToAddRows = false;
            this.dgvUnfinishedContent.AllowUserToDeleteRows = false;
            this.dgvUnfinishedContent.BackgroundColor = System.Drawing.Color.White;
            this.dgvUnfinishedContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUnfinishedContent.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvUnfinishedContent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.OldLace;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(19, 0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.OldLace;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnfinishedContent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUnfinishedContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnfinishedContent.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvUnfinishedContent.Depth = 0;
            this.dgvUnfinishedContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnfinishedContent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvUnfinishedContent.Location = new System.Drawing.Point(3, 3);
            this.dgvUnfinishedContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvUnfinishedContent.Name = "dgvUnfinishedContent";
            this.dgvUnfinishedContent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvUnfinishedContent.RowHeadersWidth = 20;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.dgvUnfinishedContent.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvUnfinishedContent.RowTemplate.Height = 23;
            this.dgvUnfinishedContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnfinishedContent.Size = new System.Drawing.Size(655, 135);
            this.dgvUnfinishedContent.TabIndex = 8;
            this.dgvUnfinishedContent.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dgvUnfinishedContent_CellContextMenuStripNeeded);
            this.dgvUnfinishedContent.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvUnfinishedContent_CellMouseDoubleClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Depth = 0;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel2.Controls.Add(this.gbxTask);
            this.splitContainer1.Size = new System.Drawing.Size(675, 546);
            this.splitContainer1.SplitterDistance = 348;
            this.splitContainer1.TabIndex = 11;
            // 
            // FrmEditorCResourceAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(675, 546);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmEditorCResourceAttribute";
            this.Text = "FrmEditorCResourceAttribute";
            this.Load += new System.EventHandler(this.FrmEditorCResouceAttribute_Load);
            this.gbxTask.ResumeLayout(false);
            this.tabCInformation.ResumeLayout(false);
            this.tabFinished.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinishedContent)).EndInit();
            this.tabUnfinished.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnfinishedContent)).EndInit();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbxTask;
        private GALBEZO.Beautify.LightButton btnDeleteAll;
        private GALBEZO.Beautify.LightButton btnUploadRank;
        private GALBEZO.Beautify.LightButton btnDeleteSeleted;
        private GALBEZO.Beautify.LightButton btnModifySelected;
        private GALBEZO.Beautify.LightButton btnPauseUpload;
        private GALBEZO.Beautify.LightButton btnUploadAll;
        private System.Windows.Forms.TabControl tabCInformation;
        private System.Windows.Forms.TabPage tabFinished;
        private GALBEZO.Beautify.RichDataGridView dgvFinishedContent;
        private GALBEZO.Beautify.PageBar pageBar;
        private System.Windows.Forms.TabPage tabUnfinished;
        private GALBEZO.Beautify.RichDataGridView dgvUnfinishedContent;
        private GALBEZO.Beautify.SplitContainerFull splitContainer1;
    }
}
