namespace GALBEZO.View
{
    partial class FrmMDownLoadingPageChannel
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panOne = new System.Windows.Forms.Panel();
            this.dgvInfoOne = new GALBEZO.Beautify.RichDataGridView();
            this.panTwo = new System.Windows.Forms.Panel();
            this.dgvInfoTwo = new GALBEZO.Beautify.RichDataGridView();
            this.panThree = new System.Windows.Forms.Panel();
            this.dgvInfoThree = new GALBEZO.Beautify.RichDataGridView();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.fastLabel1 = new GALBEZO.Beautify.FastLabel();
            this.fastPanel2 = new GALBEZO.Beautify.FastPanel();
            this.fastLabel2 = new GALBEZO.Beautify.FastLabel();
            this.fastPanel3 = new GALBEZO.Beautify.FastPanel();
            this.fastLabel4 = new GALBEZO.Beautify.FastLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoOne)).BeginInit();
            this.panTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoTwo)).BeginInit();
            this.panThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoThree)).BeginInit();
            this.fastPanel1.SuspendLayout();
            this.fastPanel2.SuspendLayout();
            this.fastPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panOne, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panTwo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panThree, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.54565F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(392, 471);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panOne
            // 
            this.panOne.Controls.Add(this.dgvInfoOne);
            this.panOne.Controls.Add(this.fastPanel1);
            this.panOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panOne.Location = new System.Drawing.Point(3, 3);
            this.panOne.Name = "panOne";
            this.panOne.Size = new System.Drawing.Size(386, 150);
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfoOne.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfoOne.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfoOne.RowTemplate.Height = 25;
            this.dgvInfoOne.RowTemplate.ReadOnly = true;
            this.dgvInfoOne.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfoOne.Size = new System.Drawing.Size(386, 123);
            this.dgvInfoOne.TabIndex = 4;
            this.dgvInfoOne.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfoOne.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfoOne.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // panTwo
            // 
            this.panTwo.Controls.Add(this.dgvInfoTwo);
            this.panTwo.Controls.Add(this.fastPanel2);
            this.panTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTwo.Location = new System.Drawing.Point(3, 159);
            this.panTwo.Name = "panTwo";
            this.panTwo.Size = new System.Drawing.Size(386, 151);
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
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfoTwo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfoTwo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfoTwo.RowTemplate.Height = 25;
            this.dgvInfoTwo.RowTemplate.ReadOnly = true;
            this.dgvInfoTwo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfoTwo.Size = new System.Drawing.Size(386, 124);
            this.dgvInfoTwo.TabIndex = 4;
            this.dgvInfoTwo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfoTwo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfoTwo.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // panThree
            // 
            this.panThree.Controls.Add(this.dgvInfoThree);
            this.panThree.Controls.Add(this.fastPanel3);
            this.panThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panThree.Location = new System.Drawing.Point(3, 316);
            this.panThree.Name = "panThree";
            this.panThree.Size = new System.Drawing.Size(386, 152);
            this.panThree.TabIndex = 0;
            // 
            // dgvInfoThree
            // 
            this.dgvInfoThree.AllowUserToAddRows = false;
            this.dgvInfoThree.AllowUserToDeleteRows = false;
            this.dgvInfoThree.AllowUserToResizeColumns = false;
            this.dgvInfoThree.AllowUserToResizeRows = false;
            this.dgvInfoThree.BackgroundColor = System.Drawing.Color.White;
            this.dgvInfoThree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoThree.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoThree.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoThree.ColumnHeadersVisible = false;
            this.dgvInfoThree.Depth = 0;
            this.dgvInfoThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoThree.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.dgvInfoThree.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoThree.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.dgvInfoThree.MultiSelect = false;
            this.dgvInfoThree.Name = "dgvInfoThree";
            this.dgvInfoThree.RowHeadersVisible = false;
            this.dgvInfoThree.RowHeadersWidth = 20;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgvInfoThree.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInfoThree.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfoThree.RowTemplate.Height = 25;
            this.dgvInfoThree.RowTemplate.ReadOnly = true;
            this.dgvInfoThree.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfoThree.Size = new System.Drawing.Size(386, 125);
            this.dgvInfoThree.TabIndex = 4;
            this.dgvInfoThree.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfoThree.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfoThree.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // fastPanel1
            // 
            this.fastPanel1.BackColor = System.Drawing.Color.White;
            this.fastPanel1.Controls.Add(this.linkLabel1);
            this.fastPanel1.Controls.Add(this.fastLabel1);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(386, 27);
            this.fastPanel1.TabIndex = 10;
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
            this.fastLabel1.Size = new System.Drawing.Size(32, 17);
            this.fastLabel1.TabIndex = 8;
            this.fastLabel1.Text = "更新";
            // 
            // fastPanel2
            // 
            this.fastPanel2.BackColor = System.Drawing.Color.White;
            this.fastPanel2.Controls.Add(this.linkLabel2);
            this.fastPanel2.Controls.Add(this.fastLabel2);
            this.fastPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel2.Location = new System.Drawing.Point(0, 0);
            this.fastPanel2.Name = "fastPanel2";
            this.fastPanel2.Size = new System.Drawing.Size(386, 27);
            this.fastPanel2.TabIndex = 11;
            this.fastPanel2.Text = "fastPanel2";
            // 
            // fastLabel2
            // 
            this.fastLabel2.AutoSize = true;
            this.fastLabel2.BackColor = System.Drawing.Color.White;
            this.fastLabel2.Depth = 0;
            this.fastLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel2.Location = new System.Drawing.Point(26, 4);
            this.fastLabel2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel2.Name = "fastLabel2";
            this.fastLabel2.Size = new System.Drawing.Size(32, 17);
            this.fastLabel2.TabIndex = 8;
            this.fastLabel2.Text = "热门";
            // 
            // fastPanel3
            // 
            this.fastPanel3.BackColor = System.Drawing.Color.White;
            this.fastPanel3.Controls.Add(this.linkLabel3);
            this.fastPanel3.Controls.Add(this.fastLabel4);
            this.fastPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel3.Location = new System.Drawing.Point(0, 0);
            this.fastPanel3.Name = "fastPanel3";
            this.fastPanel3.Size = new System.Drawing.Size(386, 27);
            this.fastPanel3.TabIndex = 11;
            this.fastPanel3.Text = "fastPanel3";
            // 
            // fastLabel4
            // 
            this.fastLabel4.AutoSize = true;
            this.fastLabel4.BackColor = System.Drawing.Color.White;
            this.fastLabel4.Depth = 0;
            this.fastLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.fastLabel4.Location = new System.Drawing.Point(26, 4);
            this.fastLabel4.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.fastLabel4.Name = "fastLabel4";
            this.fastLabel4.Size = new System.Drawing.Size(32, 17);
            this.fastLabel4.TabIndex = 8;
            this.fastLabel4.Text = "推荐";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(58, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(32, 17);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "更多";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(58, 5);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(32, 17);
            this.linkLabel2.TabIndex = 10;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "更多";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(58, 5);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(32, 17);
            this.linkLabel3.TabIndex = 10;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "更多";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // FrmMDownLoadingPageChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(392, 471);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMDownLoadingPageChannel";
            this.Text = "FrmDownLoadingPageChannel";
            this.Load += new System.EventHandler(this.FrmMDownLoadingPageChannel_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoOne)).EndInit();
            this.panTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoTwo)).EndInit();
            this.panThree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoThree)).EndInit();
            this.fastPanel1.ResumeLayout(false);
            this.fastPanel1.PerformLayout();
            this.fastPanel2.ResumeLayout(false);
            this.fastPanel2.PerformLayout();
            this.fastPanel3.ResumeLayout(false);
            this.fastPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panOne;
        private GALBEZO.Beautify.RichDataGridView dgvInfoOne;
        private System.Windows.Forms.Panel panTwo;
        private GALBEZO.Beautify.RichDataGridView dgvInfoTwo;
        private System.Windows.Forms.Panel panThree;
        private GALBEZO.Beautify.RichDataGridView dgvInfoThree;
        private GALBEZO.Beautify.FastPanel fastPanel1;
        private GALBEZO.Beautify.FastLabel fastLabel1;
        private GALBEZO.Beautify.FastPanel fastPanel2;
        private GALBEZO.Beautify.FastLabel fastLabel2;
        private GALBEZO.Beautify.FastPanel fastPanel3;
        private GALBEZO.Beautify.FastLabel fastLabel4;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
    }
}
