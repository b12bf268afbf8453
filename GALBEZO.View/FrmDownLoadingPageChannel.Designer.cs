namespace GALBEZO.View
{
    partial class FrmDownLoadingPageChannel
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
            this.tsOne = new System.Windows.Forms.ToolStrip();
            this.tsImage = new System.Windows.Forms.ToolStripLabel();
            this.labOne = new System.Windows.Forms.ToolStripLabel();
            this.labMoreOne = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.panTwo = new System.Windows.Forms.Panel();
            this.dgvInfoTwo = new GALBEZO.Beautify.RichDataGridView();
            this.tsTwo = new System.Windows.Forms.ToolStrip();
            this.labImageHot = new System.Windows.Forms.ToolStripLabel();
            this.labTwo = new System.Windows.Forms.ToolStripLabel();
            this.labMoreTwo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.panThree = new System.Windows.Forms.Panel();
            this.dgvInfoThree = new GALBEZO.Beautify.RichDataGridView();
            this.tsThree = new System.Windows.Forms.ToolStrip();
            this.labImageRecommend = new System.Windows.Forms.ToolStripLabel();
            this.labThree = new System.Windows.Forms.ToolStripLabel();
            this.labMoreThree = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoOne)).BeginInit();
            this.tsOne.SuspendLayout();
            this.panTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoTwo)).BeginInit();
            this.tsTwo.SuspendLayout();
            this.panThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoThree)).BeginInit();
            this.tsThree.SuspendLayout();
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
            this.panOne.Controls.Add(this.tsOne);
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
            this.dgvInfoOne.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvInfoOne.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoOne.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoOne.ColorLineOne = System.Drawing.Color.White;
            this.dgvInfoOne.ColorLineTwo = System.Drawing.Color.Honeydew;
            this.dgvInfoOne.ColorOne = System.Drawing.Color.White;
            this.dgvInfoOne.ColorTwo = System.Drawing.Color.WhiteSmoke;
            this.dgvInfoOne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoOne.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInfoOne.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfoOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoOne.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoOne.MultiSelect = false;
            this.dgvInfoOne.Name = "dgvInfoOne";
            this.dgvInfoOne.RowHeadersVisible = false;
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
            // tsOne
            // 
            this.tsOne.AutoSize = false;
            this.tsOne.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsOne.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsOne.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOne.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsOne.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsImage,
            this.labOne,
            this.labMoreOne,
            this.toolStripLabel2,
            this.toolStripLabel3});
            this.tsOne.Location = new System.Drawing.Point(0, 0);
            this.tsOne.Name = "tsOne";
            this.tsOne.Size = new System.Drawing.Size(386, 27);
            this.tsOne.TabIndex = 3;
            this.tsOne.Text = "toolStrip1";
            // 
            // tsImage
            // 
            this.tsImage.BackColor = System.Drawing.Color.Transparent;
            this.tsImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tsImage.Name = "tsImage";
            this.tsImage.Size = new System.Drawing.Size(35, 24);
            this.tsImage.Text = "    ";
            // 
            // labOne
            // 
            this.labOne.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labOne.Name = "labOne";
            this.labOne.Size = new System.Drawing.Size(35, 24);
            this.labOne.Text = "更新";
            // 
            // labMoreOne
            // 
            this.labMoreOne.BackColor = System.Drawing.Color.Transparent;
            this.labMoreOne.Font = new System.Drawing.Font("宋体", 8.5F);
            this.labMoreOne.IsLink = true;
            this.labMoreOne.Name = "labMoreOne";
            this.labMoreOne.Size = new System.Drawing.Size(29, 24);
            this.labMoreOne.Text = "更多";
            this.labMoreOne.Click += new System.EventHandler(this.labMoreOne_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(47, 24);
            this.toolStripLabel2.Text = "下载  ";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(33, 24);
            this.toolStripLabel3.Text = "消费";
            // 
            // panTwo
            // 
            this.panTwo.Controls.Add(this.dgvInfoTwo);
            this.panTwo.Controls.Add(this.tsTwo);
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
            this.dgvInfoTwo.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvInfoTwo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoTwo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoTwo.ColorLineOne = System.Drawing.Color.White;
            this.dgvInfoTwo.ColorLineTwo = System.Drawing.Color.Honeydew;
            this.dgvInfoTwo.ColorOne = System.Drawing.Color.White;
            this.dgvInfoTwo.ColorTwo = System.Drawing.Color.WhiteSmoke;
            this.dgvInfoTwo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoTwo.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInfoTwo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfoTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoTwo.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoTwo.MultiSelect = false;
            this.dgvInfoTwo.Name = "dgvInfoTwo";
            this.dgvInfoTwo.RowHeadersVisible = false;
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
            // tsTwo
            // 
            this.tsTwo.AutoSize = false;
            this.tsTwo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsTwo.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTwo.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTwo.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsTwo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labImageHot,
            this.labTwo,
            this.labMoreTwo,
            this.toolStripLabel6,
            this.toolStripLabel7});
            this.tsTwo.Location = new System.Drawing.Point(0, 0);
            this.tsTwo.Name = "tsTwo";
            this.tsTwo.Size = new System.Drawing.Size(386, 27);
            this.tsTwo.TabIndex = 3;
            this.tsTwo.Text = "toolStrip1";
            // 
            // labImageHot
            // 
            this.labImageHot.BackColor = System.Drawing.Color.Transparent;
            this.labImageHot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labImageHot.Name = "labImageHot";
            this.labImageHot.Size = new System.Drawing.Size(35, 24);
            this.labImageHot.Text = "    ";
            // 
            // labTwo
            // 
            this.labTwo.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTwo.Name = "labTwo";
            this.labTwo.Size = new System.Drawing.Size(35, 24);
            this.labTwo.Text = "热门";
            // 
            // labMoreTwo
            // 
            this.labMoreTwo.BackColor = System.Drawing.Color.Transparent;
            this.labMoreTwo.Font = new System.Drawing.Font("宋体", 8.5F);
            this.labMoreTwo.IsLink = true;
            this.labMoreTwo.Name = "labMoreTwo";
            this.labMoreTwo.Size = new System.Drawing.Size(29, 24);
            this.labMoreTwo.Text = "更多";
            this.labMoreTwo.Click += new System.EventHandler(this.labMoreTwo_Click);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(47, 24);
            this.toolStripLabel6.Text = "下载  ";
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(33, 24);
            this.toolStripLabel7.Text = "消费";
            // 
            // panThree
            // 
            this.panThree.Controls.Add(this.dgvInfoThree);
            this.panThree.Controls.Add(this.tsThree);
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
            this.dgvInfoThree.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvInfoThree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfoThree.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfoThree.ColorLineOne = System.Drawing.Color.White;
            this.dgvInfoThree.ColorLineTwo = System.Drawing.Color.Honeydew;
            this.dgvInfoThree.ColorOne = System.Drawing.Color.White;
            this.dgvInfoThree.ColorTwo = System.Drawing.Color.WhiteSmoke;
            this.dgvInfoThree.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfoThree.ColumnHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInfoThree.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInfoThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfoThree.Location = new System.Drawing.Point(0, 27);
            this.dgvInfoThree.MultiSelect = false;
            this.dgvInfoThree.Name = "dgvInfoThree";
            this.dgvInfoThree.RowHeadersVisible = false;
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
            // tsThree
            // 
            this.tsThree.AutoSize = false;
            this.tsThree.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsThree.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsThree.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsThree.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsThree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labImageRecommend,
            this.labThree,
            this.labMoreThree,
            this.toolStripLabel10,
            this.toolStripLabel11});
            this.tsThree.Location = new System.Drawing.Point(0, 0);
            this.tsThree.Name = "tsThree";
            this.tsThree.Size = new System.Drawing.Size(386, 27);
            this.tsThree.TabIndex = 3;
            this.tsThree.Text = "toolStrip1";
            // 
            // labImageRecommend
            // 
            this.labImageRecommend.BackColor = System.Drawing.Color.Transparent;
            this.labImageRecommend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labImageRecommend.Name = "labImageRecommend";
            this.labImageRecommend.Size = new System.Drawing.Size(35, 24);
            this.labImageRecommend.Text = "    ";
            // 
            // labThree
            // 
            this.labThree.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labThree.Name = "labThree";
            this.labThree.Size = new System.Drawing.Size(35, 24);
            this.labThree.Text = "推荐";
            // 
            // labMoreThree
            // 
            this.labMoreThree.BackColor = System.Drawing.Color.Transparent;
            this.labMoreThree.Font = new System.Drawing.Font("宋体", 8.5F);
            this.labMoreThree.IsLink = true;
            this.labMoreThree.Name = "labMoreThree";
            this.labMoreThree.Size = new System.Drawing.Size(29, 24);
            this.labMoreThree.Text = "更多";
            this.labMoreThree.Click += new System.EventHandler(this.labMoreThree_Click);
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(47, 24);
            this.toolStripLabel10.Text = "下载  ";
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(33, 24);
            this.toolStripLabel11.Text = "消费";
            // 
            // FrmDownLoadingPageChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(392, 471);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownLoadingPageChannel";
            this.Text = "FrmDownLoadingPageChannel";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoOne)).EndInit();
            this.tsOne.ResumeLayout(false);
            this.tsOne.PerformLayout();
            this.panTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoTwo)).EndInit();
            this.tsTwo.ResumeLayout(false);
            this.tsTwo.PerformLayout();
            this.panThree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoThree)).EndInit();
            this.tsThree.ResumeLayout(false);
            this.tsThree.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panOne;
        private GALBEZO.Beautify.RichDataGridView dgvInfoOne;
        private System.Windows.Forms.ToolStrip tsOne;
        private System.Windows.Forms.ToolStripLabel tsImage;
        private System.Windows.Forms.ToolStripLabel labOne;
        private System.Windows.Forms.ToolStripLabel labMoreOne;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Panel panTwo;
        private GALBEZO.Beautify.RichDataGridView dgvInfoTwo;
        private System.Windows.Forms.ToolStrip tsTwo;
        private System.Windows.Forms.ToolStripLabel labImageHot;
        private System.Windows.Forms.ToolStripLabel labTwo;
        private System.Windows.Forms.ToolStripLabel labMoreTwo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.Panel panThree;
        private GALBEZO.Beautify.RichDataGridView dgvInfoThree;
        private System.Windows.Forms.ToolStrip tsThree;
        private System.Windows.Forms.ToolStripLabel labImageRecommend;
        private System.Windows.Forms.ToolStripLabel labThree;
        private System.Windows.Forms.ToolStripLabel labMoreThree;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
    }
}
