namespace GALBEZO.View
{
    partial class FrmDownLoadPageAll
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDownLoadPageAll));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsTitle = new System.Windows.Forms.ToolStrip();
            this.tsImage = new System.Windows.Forms.ToolStripLabel();
            this.tsResouceNameTitle = new System.Windows.Forms.ToolStripLabel();
            this.labInfoNumber = new System.Windows.Forms.ToolStripLabel();
            this.labDownLoad = new System.Windows.Forms.ToolStripLabel();
            this.labConsume = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtCurrNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.pageBar = new System.Windows.Forms.StatusStrip();
            this.btnStart = new System.Windows.Forms.ToolStripButton();
            this.btnForward = new System.Windows.Forms.ToolStripButton();
            this.btnJump = new System.Windows.Forms.ToolStripButton();
            this.btnBackward = new System.Windows.Forms.ToolStripButton();
            this.btnEnd = new System.Windows.Forms.ToolStripButton();
            this.dgvInfo = new GALBEZO.Beautify.RichDataGridView();
            this.tsTitle.SuspendLayout();
            this.pageBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTitle
            // 
            this.tsTitle.AutoSize = false;
            this.tsTitle.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsTitle.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTitle.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTitle.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsTitle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsImage,
            this.tsResouceNameTitle,
            this.labInfoNumber,
            this.labDownLoad,
            this.labConsume});
            this.tsTitle.Location = new System.Drawing.Point(0, 0);
            this.tsTitle.Name = "tsTitle";
            this.tsTitle.Size = new System.Drawing.Size(416, 27);
            this.tsTitle.TabIndex = 2;
            this.tsTitle.Text = "toolStrip1";
            // 
            // tsImage
            // 
            this.tsImage.BackColor = System.Drawing.Color.Transparent;
            this.tsImage.BackgroundImage = global::GALBEZO.View.Properties.Resources.folder;
            this.tsImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tsImage.Name = "tsImage";
            this.tsImage.Size = new System.Drawing.Size(35, 24);
            this.tsImage.Text = "    ";
            // 
            // tsResouceNameTitle
            // 
            this.tsResouceNameTitle.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsResouceNameTitle.Name = "tsResouceNameTitle";
            this.tsResouceNameTitle.Size = new System.Drawing.Size(63, 24);
            this.tsResouceNameTitle.Text = "资料名称";
            // 
            // labInfoNumber
            // 
            this.labInfoNumber.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInfoNumber.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labInfoNumber.Name = "labInfoNumber";
            this.labInfoNumber.Size = new System.Drawing.Size(29, 24);
            this.labInfoNumber.Text = "0个";

            // 
            // labDownLoad
            // 
            this.labDownLoad.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.labDownLoad.Name = "labDownLoad";
            this.labDownLoad.Size = new System.Drawing.Size(40, 24);
            this.labDownLoad.Text = "下载 ";
            // 
            // labConsume
            // 
            this.labConsume.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.labConsume.Name = "labConsume";
            this.labConsume.Size = new System.Drawing.Size(33, 24);
            this.labConsume.Text = "消费";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 24);
            // 
            // txtCurrNum
            // 
            this.txtCurrNum.AccessibleName = "位置";
            this.txtCurrNum.AutoSize = false;
            this.txtCurrNum.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrNum.Name = "txtCurrNum";
            this.txtCurrNum.Size = new System.Drawing.Size(43, 24);
            this.txtCurrNum.Text = "0";
            this.txtCurrNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrNum.ToolTipText = "当前位置";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(14, 19);
            this.toolStripStatusLabel1.Text = "/";
            // 
            // labCountItem
            // 
            this.labCountItem.Name = "labCountItem";
            this.labCountItem.Size = new System.Drawing.Size(14, 22);
            this.labCountItem.Text = "0";
            this.labCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 24);
            // 
            // pageBar
            // 
            this.pageBar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pageBar.Font = new System.Drawing.Font("宋体", 9.333333F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pageBar.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.pageBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnStart,
            this.btnForward,
            this.bindingNavigatorSeparator1,
            this.btnJump,
            this.txtCurrNum,
            this.toolStripStatusLabel1,
            this.labCountItem,
            this.bindingNavigatorSeparator,
            this.btnBackward,
            this.btnEnd});
            this.pageBar.Location = new System.Drawing.Point(0, 423);
            this.pageBar.Name = "pageBar";
            this.pageBar.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.pageBar.Size = new System.Drawing.Size(416, 24);
            this.pageBar.SizingGrip = false;
            this.pageBar.TabIndex = 3;
            // 
            // btnStart
            // 
            this.btnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.Name = "btnStart";
            this.btnStart.RightToLeftAutoMirrorImage = true;
            this.btnStart.Size = new System.Drawing.Size(23, 22);
            this.btnStart.Text = "移到第一条记录";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnForward
            // 
            this.btnForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnForward.Image = ((System.Drawing.Image)(resources.GetObject("btnForward.Image")));
            this.btnForward.Name = "btnForward";
            this.btnForward.RightToLeftAutoMirrorImage = true;
            this.btnForward.Size = new System.Drawing.Size(23, 22);
            this.btnForward.Text = "移到上一条记录";
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnJump
            // 
            this.btnJump.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnJump.Image = global::GALBEZO.View.Properties.Resources.folder;
            this.btnJump.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnJump.Name = "btnJump";
            this.btnJump.RightToLeftAutoMirrorImage = true;
            this.btnJump.Size = new System.Drawing.Size(58, 22);
            this.btnJump.Text = "跳到(&P)";
            this.btnJump.Click += new System.EventHandler(this.btnJump_Click);
            // 
            // btnBackward
            // 
            this.btnBackward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBackward.Image = ((System.Drawing.Image)(resources.GetObject("btnBackward.Image")));
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.RightToLeftAutoMirrorImage = true;
            this.btnBackward.Size = new System.Drawing.Size(23, 22);
            this.btnBackward.Text = "移到下一条记录";
            this.btnBackward.Click += new System.EventHandler(this.btnBackward_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.Image")));
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.RightToLeftAutoMirrorImage = true;
            this.btnEnd.Size = new System.Drawing.Size(23, 22);
            this.btnEnd.Text = "移到最后一条记录";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToResizeColumns = false;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvInfo.ColorLineOne = System.Drawing.Color.White;
            this.dgvInfo.ColorLineTwo = System.Drawing.Color.Honeydew;
            this.dgvInfo.ColorOne = System.Drawing.Color.SkyBlue;
            this.dgvInfo.ColorTwo = System.Drawing.Color.White;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.Location = new System.Drawing.Point(0, 27);
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfo.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvInfo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInfo.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowTemplate.Height = 25;
            this.dgvInfo.RowTemplate.ReadOnly = true;
            this.dgvInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(416, 396);
            this.dgvInfo.TabIndex = 1;
            this.dgvInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellClick);
            this.dgvInfo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseEnter);
            this.dgvInfo.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInfo_CellMouseLeave);
            // 
            // FrmDownLoadPageAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(416, 447);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.pageBar);
            this.Controls.Add(this.tsTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownLoadPageAll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmPageHome";
            this.Load += new System.EventHandler(this.FrmPageAll_Load);
            this.tsTitle.ResumeLayout(false);
            this.tsTitle.PerformLayout();
            this.pageBar.ResumeLayout(false);
            this.pageBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsTitle;
        private System.Windows.Forms.ToolStripLabel tsResouceNameTitle;
        private System.Windows.Forms.ToolStripLabel labInfoNumber;
        private System.Windows.Forms.ToolStripButton btnStart;
        private System.Windows.Forms.ToolStripButton btnForward;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtCurrNum;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripLabel labCountItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton btnBackward;
        private System.Windows.Forms.ToolStripButton btnEnd;
        private System.Windows.Forms.StatusStrip pageBar;
        private Beautify.RichDataGridView dgvInfo;
        private System.Windows.Forms.ToolStripButton btnJump;
        private System.Windows.Forms.ToolStripLabel labDownLoad;
        private System.Windows.Forms.ToolStripLabel labConsume;
        private System.Windows.Forms.ToolStripLabel tsImage;

    }
}
