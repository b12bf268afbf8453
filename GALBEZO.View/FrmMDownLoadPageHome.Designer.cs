namespace GALBEZO.View
{
    partial class FrmMDownLoadPageHome
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTwo = new System.Windows.Forms.Panel();
            this.dgvInfoTwo = new GALBEZO.Beautify.RichDataGridView();
            this.panOne = new System.Windows.Forms.Panel();
            this.dgvInfoOne = new GALBEZO.Beautify.RichDataGridView();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fastPanel3 = new GALBEZO.Beautify.FastPanel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.fastLabel3 = new GALBEZO.Beautify.FastLabel();
            this.panTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoTwo)).BeginInit();
            this.panOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoOne)).BeginInit();
            this.fastPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.fastPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTwo
            // 
            this.panTwo.Controls.Add(this.dgvInfoTwo);
            this.panTwo.Controls.Add(this.fastPanel3);
            this.panTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTwo.Location = new System.Drawing.Point(3, 237);
            this.panTwo.Name = "panTwo";
            this.panTwo.Size = new System.Drawing.Size(386, 231);
            this.panTwo.TabIndex = 0;
            // 
            // dgvInfoTwo
            // 
            this.dgvInfoTwo.AllowUserToAddRows = false;
            this.dgvInfoTwo.AllowUserToDeleteRows = false;
            this.dgvInfoTwo.AllowUserToResizeColumns = false;
            this.dgvInfoTwo.AllowUserToResizeRows = false;
            this.dgvInfoTwo.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfoTwo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoTwo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoTwo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoTwo.ColumnHeadersVisible = false;
            this.dgvInfoTwo.Depth = 0;
            this.dgvInfoTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoTwo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvInfoTwo.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoTwo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvInfoTwo.MultiSelect = false;
            this.dgvInfoTwo.Name = "dgvInfoTwo";
            this.dgvInfoTwo.RowHeadersVisible = false;
            this.dgvInfoTwo.RowHeadersWidth = 20;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfoTwo.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfoTwo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfoTwo.RowTemplate.Height = 25;
            this.dgvInfoTwo.RowTemplate.ReadOnly = true;
            this.dgvInfoTwo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfoTwo.Size = new System.Drawing.Size(386, 204);
            this.dgvInfoTwo.TabIndex = 4;
            this.dgvInfoTwo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfoTwo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfoTwo.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // panOne
            // 
            this.panOne.Controls.Add(this.dgvInfoOne);
            this.panOne.Controls.Add(this.fastPanel1);
            this.panOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panOne.Location = new System.Drawing.Point(3, 3);
            this.panOne.Name = "panOne";
            this.panOne.Size = new System.Drawing.Size(386, 228);
            this.panOne.TabIndex = 0;
            // 
            // dgvInfoOne
            // 
            this.dgvInfoOne.AllowUserToAddRows = false;
            this.dgvInfoOne.AllowUserToDeleteRows = false;
            this.dgvInfoOne.AllowUserToResizeColumns = false;
            this.dgvInfoOne.AllowUserToResizeRows = false;
            this.dgvInfoOne.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfoOne.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoOne.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoOne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoOne.ColumnHeadersVisible = false;
            this.dgvInfoOne.Depth = 0;
            this.dgvInfoOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoOne.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvInfoOne.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoOne.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvInfoOne.MultiSelect = false;
            this.dgvInfoOne.Name = "dgvInfoOne";
            this.dgvInfoOne.RowHeadersVisible = false;
            this.dgvInfoOne.RowHeadersWidth = 20;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfoOne.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfoOne.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfoOne.RowTemplate.Height = 25;
            this.dgvInfoOne.RowTemplate.ReadOnly = true;
            this.dgvInfoOne.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfoOne.Size = new System.Drawing.Size(386, 201);
            this.dgvInfoOne.TabIndex = 4;
            this.dgvInfoOne.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfoOne.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfoOne.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = System.Drawing.Color.White;
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(386, 27);
            this.fastPanel1.TabIndex = 11;
            this.fastPanel1.Text = "fastPanel1";
            // 
            // fastLabel1
            // 
            this.fastLabel1.AutoSize = true;
            this.fastLabel1.BackColor = System.Drawing.Color.White;
            this.fastLabel1.Depth = 0;
            this.fastLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel1.Location = new System.Drawing.Point(26, 4);
            this.fastLabel1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel1.Name = "fastLabel1";
            this.fastLabel1.Size = new System.Drawing.Size(56, 17);
            this.fastLabel1.TabIndex = 8;
            this.fastLabel1.Text = "我的关注";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panOne, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panTwo, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.84126F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.15873F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(392, 471);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // fastPanel3
            // 
            this.fastPanel3.BackColor = System.Drawing.Color.White;
            this.fastPanel3.Controls.Add(this.linkLabel2);
            this.fastPanel3.Controls.Add(this.fastLabel3);
            this.fastPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel3.Location = new System.Drawing.Point(0, 0);
            this.fastPanel3.Name = "fastPanel3";
            this.fastPanel3.Size = new System.Drawing.Size(386, 27);
            this.fastPanel3.TabIndex = 12;
            this.fastPanel3.Text = "fastPanel3";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(83, 5);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(32, 17);
            this.linkLabel2.TabIndex = 10;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "更多";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // fastLabel3
            // 
            this.fastLabel3.AutoSize = true;
            this.fastLabel3.BackColor = System.Drawing.Color.White;
            this.fastLabel3.Depth = 0;
            this.fastLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel3.Location = new System.Drawing.Point(26, 4);
            this.fastLabel3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel3.Name = "fastLabel3";
            this.fastLabel3.Size = new System.Drawing.Size(56, 17);
            this.fastLabel3.TabIndex = 8;
            this.fastLabel3.Text = "热门推荐";
            // 
            // FrmMDownLoadPageHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(392, 471);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMDownLoadPageHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmPageHome";
            this.Load += new System.EventHandler(this.FrmDownLoadPageHome_Load);
            this.panTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoTwo)).EndInit();
            this.panOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoOne)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.fastPanel3.ResumeLayout(false);
            this.fastPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTwo;
        private GALBEZO.Beautify.RichDataGridView dgvInfoTwo;
        private System.Windows.Forms.Panel panOne;
        private GALBEZO.Beautify.RichDataGridView dgvInfoOne;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GALBEZO.Beautify.FastPanel fastPanel1;
        private GALBEZO.Beautify.FastLabel fastLabel1;
        private GALBEZO.Beautify.FastPanel fastPanel3;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private GALBEZO.Beautify.FastLabel fastLabel3;
    }
}
