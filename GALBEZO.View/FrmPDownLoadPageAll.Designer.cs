namespace GALBEZO.View
{
    partial class FrmPDownLoadPageAll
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInfo = new GALBEZO.Beautify.RichDataGridView();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.labInfoNumber = new GALBEZO.Beautify.FastLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pageBar1 = new GALBEZO.Beautify.PageBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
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
            this.dgvInfo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.RowHeadersVisible = false;
            this.dgvInfo.RowHeadersWidth = 20;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfo.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowTemplate.Height = 25;
            this.dgvInfo.RowTemplate.ReadOnly = true;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(416, 395);
            this.dgvInfo.TabIndex = 4;
            this.dgvInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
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
            this.fastPanel1.Size = new System.Drawing.Size(416, 27);
            this.fastPanel1.TabIndex = 10;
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
            this.fastLabel1.Text = "资源数量";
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
            // pageBar1
            // 
            this.pageBar1.BackColor = System.Drawing.Color.White;
            this.pageBar1.ControlDock = System.Windows.Forms.DockStyle.Left;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.Location = new System.Drawing.Point(0, 422);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.Size = new System.Drawing.Size(416, 25);
            this.pageBar1.TabIndex = 11;
            // 
            // FrmPDownLoadPageAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(416, 447);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.pageBar1);
            this.Controls.Add(this.fastPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPDownLoadPageAll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmPageHome";
            this.Load += new System.EventHandler(this.FrmPageAll_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GALBEZO.Beautify.RichDataGridView dgvInfo;
        private System.Windows.Forms.ToolStripButton btnJump;
        private GALBEZO.Beautify.FastPanel fastPanel1;
        private GALBEZO.Beautify.FastLabel fastLabel1;
        private GALBEZO.Beautify.FastLabel labInfoNumber;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GALBEZO.Beautify.PageBar pageBar1;
    }
}
