namespace GALBEZO.View
{
    partial class FrmUserDownloadInfo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserDownloadInfo));
            this.dgvInfo = new GALBEZO.Beautify.RichDataGridView();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.comTime = new GALBEZO.Beautify.ComboBoxLight();
            this.lightButton1 = new GALBEZO.Beautify.LightButton();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.labInfoNumber = new GALBEZO.Beautify.FastLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pageBar = new GALBEZO.Beautify.PageBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.fastPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.dgvInfo.Location = new System.Drawing.Point(0, 28);
            this.dgvInfo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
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
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowTemplate.Height = 25;
            this.dgvInfo.RowTemplate.ReadOnly = true;
            this.dgvInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(406, 399);
            this.dgvInfo.TabIndex = 4;
            this.dgvInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = System.Drawing.Color.White;
            this.fastPanel1.Controls.Add(this.pictureBox2);
            this.fastPanel1.Controls.Add(this.comTime);
            this.fastPanel1.Controls.Add(this.lightButton1);
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Controls.Add(this.labInfoNumber);
            this.fastPanel1.Controls.Add(this.pictureBox1);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(406, 28);
            this.fastPanel1.TabIndex = 7;
            this.fastPanel1.Text = "fastPanel1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(185, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.fastLabel2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.fastLabel2_MouseLeave);
            // 
            // comTime
            // 
            this.comTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comTime.Depth = 0;
            this.comTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTime.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comTime.FormattingEnabled = true;
            this.comTime.Location = new System.Drawing.Point(212, 2);
            this.comTime.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comTime.Name = "comTime";
            this.comTime.Size = new System.Drawing.Size(121, 25);
            this.comTime.TabIndex = 11;
            // 
            // lightButton1
            // 
            this.lightButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lightButton1.BackColor = System.Drawing.Color.Transparent;
            this.lightButton1.Depth = 0;
            this.lightButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("lightButton1.DownImage")));
            this.lightButton1.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.lightButton1.Image = null;
            this.lightButton1.IsShowBorder = true;
            this.lightButton1.Location = new System.Drawing.Point(335, 1);
            this.lightButton1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.lightButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("lightButton1.MoveImage")));
            this.lightButton1.Name = "lightButton1";
            this.lightButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("lightButton1.NormalImage")));
            this.lightButton1.Size = new System.Drawing.Size(62, 25);
            this.lightButton1.TabIndex = 10;
            this.lightButton1.Text = "查询";
            this.lightButton1.UseVisualStyleBackColor = false;
            this.lightButton1.Click += new System.EventHandler(this.lightButton1_Click);
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.White;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.fastLabel1.Location = new System.Drawing.Point(34, 4);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(65, 20);
            this.fastLabel1.TabIndex = 8;
            this.fastLabel1.Text = "下载数量";
            // 
            // labInfoNumber
            // 
            this.labInfoNumber.AutoSize = true;
            this.labInfoNumber.BackColor = System.Drawing.Color.White;
            this.labInfoNumber.Depth = 0;
            this.labInfoNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labInfoNumber.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labInfoNumber.Location = new System.Drawing.Point(96, 4);
            this.labInfoNumber.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.labInfoNumber.Name = "labInfoNumber";
            this.labInfoNumber.Size = new System.Drawing.Size(31, 20);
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
            this.pageBar.ControlDock = System.Windows.Forms.DockStyle.Left;
            this.pageBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar.Location = new System.Drawing.Point(0, 427);
            this.pageBar.Name = "pageBar";
            this.pageBar.Size = new System.Drawing.Size(406, 25);
            this.pageBar.TabIndex = 8;
            // 
            // FrmUserDownloadInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 452);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.pageBar);
            this.Controls.Add(this.fastPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUserDownloadInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "FrmUserDownloadInfo";
            this.Load += new System.EventHandler(this.FrmUserDownloadInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GALBEZO.Beautify.RichDataGridView dgvInfo;
        private GALBEZO.Beautify.FastPanel fastPanel1;
        private GALBEZO.Beautify.FastLabel fastLabel1;
        private GALBEZO.Beautify.FastLabel labInfoNumber;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GALBEZO.Beautify.LightButton lightButton1;
        private GALBEZO.Beautify.ComboBoxLight comTime;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private GALBEZO.Beautify.PageBar pageBar;
    }
}
