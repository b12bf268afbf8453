namespace GALBEZO.View
{
    partial class FrmDownLoadingMListPage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDownLoadingMListPage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.taskOpreation = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.开始ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvInfo = new GALBEZO.Beautify.RichDataGridView();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.labInfoNumber = new GALBEZO.Beautify.FastLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.taskOpreation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.fastPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "StartDefault90.png");
            this.imageList1.Images.SetKeyName(1, "StartDefaultOn90.png");
            this.imageList1.Images.SetKeyName(2, "PauseDefault.png");
            this.imageList1.Images.SetKeyName(3, "PauseOn.png");
            // 
            // taskOpreation
            // 
            this.taskOpreation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.开始ToolStripMenuItem,
            this.暂停ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.taskOpreation.Name = "taskOpreation";
            this.taskOpreation.Size = new System.Drawing.Size(101, 70);
            // 
            // 开始ToolStripMenuItem
            // 
            this.开始ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("开始ToolStripMenuItem.Image")));
            this.开始ToolStripMenuItem.Name = "开始ToolStripMenuItem";
            this.开始ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.开始ToolStripMenuItem.Text = "开始";
            // 
            // 暂停ToolStripMenuItem
            // 
            this.暂停ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("暂停ToolStripMenuItem.Image")));
            this.暂停ToolStripMenuItem.Name = "暂停ToolStripMenuItem";
            this.暂停ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.暂停ToolStripMenuItem.Text = "暂停";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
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
            this.dgvInfo.Location = new System.Drawing.Point(0, 28);
            this.dgvInfo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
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
            this.dgvInfo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowTemplate.Height = 25;
            this.dgvInfo.RowTemplate.ReadOnly = true;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(416, 419);
            this.dgvInfo.TabIndex = 1;
            this.dgvInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInfo_CellMouseClick);
            this.dgvInfo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfo.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = System.Drawing.Color.White;
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Controls.Add(this.labInfoNumber);
            this.fastPanel1.Controls.Add(this.pictureBox1);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(416, 28);
            this.fastPanel1.TabIndex = 8;
            this.fastPanel1.Text = "fastPanel1";
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.White;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel1.Location = new System.Drawing.Point(34, 4);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(56, 17);
            this.fastLabel1.TabIndex = 8;
            this.fastLabel1.Text = "正在下载";
            // 
            // labInfoNumber
            // 
            this.labInfoNumber.AutoSize = true;
            this.labInfoNumber.BackColor = System.Drawing.Color.White;
            this.labInfoNumber.Depth = 0;
            this.labInfoNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labInfoNumber.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labInfoNumber.Location = new System.Drawing.Point(96, 4);
            this.labInfoNumber.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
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
            // FrmDownLoadingMListPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(416, 447);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.fastPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownLoadingMListPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmPageHome";
            this.taskOpreation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private GALBEZO.Beautify.RichDataGridView dgvInfo;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip taskOpreation;
        private System.Windows.Forms.ToolStripMenuItem 开始ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 暂停ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private GALBEZO.Beautify.FastPanel fastPanel1;
        private GALBEZO.Beautify.FastLabel fastLabel1;
        private GALBEZO.Beautify.FastLabel labInfoNumber;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
