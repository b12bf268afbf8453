namespace GALBEZO.View
{
    partial class FrmSelectSchool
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectSchool));
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.labResult = new System.Windows.Forms.Label();
            this.ltbProvince = new System.Windows.Forms.DataGridView();
            this.ltbCity = new System.Windows.Forms.DataGridView();
            this.ltbDistrict = new System.Windows.Forms.DataGridView();
            this.ltbSchool = new System.Windows.Forms.DataGridView();
            this.btnClear = new GALBEZO.Beautify.LightButton();
            this.btnSelect = new GALBEZO.Beautify.LightButton();
            this.btnSearch = new GALBEZO.Beautify.LightButton();
            ((System.ComponentModel.ISupportInitialize)(this.ltbProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbSchool)).BeginInit();
            this.SuspendLayout();
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(4, 8);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(104, 21);
            this.txtKeyword.TabIndex = 0;
            // 
            // labResult
            // 
            this.labResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labResult.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labResult.Location = new System.Drawing.Point(194, 5);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(265, 24);
            this.labResult.TabIndex = 3;
            // 
            // ltbProvince
            // 
            this.ltbProvince.AllowUserToAddRows = false;
            this.ltbProvince.AllowUserToDeleteRows = false;
            this.ltbProvince.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ltbProvince.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ltbProvince.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ltbProvince.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ltbProvince.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbProvince.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ltbProvince.ColumnHeadersVisible = false;
            this.ltbProvince.Location = new System.Drawing.Point(4, 37);
            this.ltbProvince.MultiSelect = false;
            this.ltbProvince.Name = "ltbProvince";
            this.ltbProvince.ReadOnly = true;
            this.ltbProvince.RowHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ltbProvince.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ltbProvince.RowTemplate.Height = 23;
            this.ltbProvince.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ltbProvince.Size = new System.Drawing.Size(92, 455);
            this.ltbProvince.TabIndex = 4;
            this.ltbProvince.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbProvince_CellClick);
            this.ltbProvince.SelectionChanged += new System.EventHandler(this.ltbProvince_SelectionChanged);
            // 
            // ltbCity
            // 
            this.ltbCity.AllowUserToAddRows = false;
            this.ltbCity.AllowUserToDeleteRows = false;
            this.ltbCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ltbCity.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ltbCity.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ltbCity.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ltbCity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbCity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ltbCity.ColumnHeadersVisible = false;
            this.ltbCity.Location = new System.Drawing.Point(97, 37);
            this.ltbCity.MultiSelect = false;
            this.ltbCity.Name = "ltbCity";
            this.ltbCity.ReadOnly = true;
            this.ltbCity.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ltbCity.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.ltbCity.RowTemplate.Height = 23;
            this.ltbCity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ltbCity.Size = new System.Drawing.Size(93, 455);
            this.ltbCity.TabIndex = 4;
            this.ltbCity.VirtualMode = true;
            this.ltbCity.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbCity_CellClick);
            this.ltbCity.SelectionChanged += new System.EventHandler(this.ltbCity_SelectionChanged);
            // 
            // ltbDistrict
            // 
            this.ltbDistrict.AllowUserToAddRows = false;
            this.ltbDistrict.AllowUserToDeleteRows = false;
            this.ltbDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ltbDistrict.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ltbDistrict.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ltbDistrict.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ltbDistrict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbDistrict.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ltbDistrict.ColumnHeadersVisible = false;
            this.ltbDistrict.Location = new System.Drawing.Point(191, 37);
            this.ltbDistrict.MultiSelect = false;
            this.ltbDistrict.Name = "ltbDistrict";
            this.ltbDistrict.ReadOnly = true;
            this.ltbDistrict.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ltbDistrict.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.ltbDistrict.RowTemplate.Height = 23;
            this.ltbDistrict.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ltbDistrict.Size = new System.Drawing.Size(107, 455);
            this.ltbDistrict.TabIndex = 4;
            this.ltbDistrict.VirtualMode = true;
            this.ltbDistrict.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbDistrict_CellClick);
            this.ltbDistrict.SelectionChanged += new System.EventHandler(this.ltbDistrict_SelectionChanged);
            // 
            // ltbSchool
            // 
            this.ltbSchool.AllowUserToAddRows = false;
            this.ltbSchool.AllowUserToDeleteRows = false;
            this.ltbSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.ltbSchool.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ltbSchool.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ltbSchool.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ltbSchool.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbSchool.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ltbSchool.ColumnHeadersVisible = false;
            this.ltbSchool.Location = new System.Drawing.Point(299, 37);
            this.ltbSchool.MultiSelect = false;
            this.ltbSchool.Name = "ltbSchool";
            this.ltbSchool.ReadOnly = true;
            this.ltbSchool.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ltbSchool.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.ltbSchool.RowTemplate.Height = 23;
            this.ltbSchool.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ltbSchool.Size = new System.Drawing.Size(394, 455);
            this.ltbSchool.TabIndex = 4;
            this.ltbSchool.VirtualMode = true;
            this.ltbSchool.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbSchool_CellClick);
            this.ltbSchool.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbSchool_CellDoubleClick);
            this.ltbSchool.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ltbSchool_Scroll);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Depth = 0;
            this.btnClear.DownImage = ((System.Drawing.Image)(resources.GetObject("btnClear.DownImage")));
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnClear.Image = null;
            this.btnClear.IsShowBorder = false;
            this.btnClear.Location = new System.Drawing.Point(616, 6);
            this.btnClear.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.btnClear.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnClear.MoveImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnClear.NormalImage")));
            this.btnClear.Size = new System.Drawing.Size(76, 25);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.Depth = 0;
            this.btnSelect.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.DownImage")));
            this.btnSelect.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSelect.Image = null;
            this.btnSelect.IsShowBorder = false;
            this.btnSelect.Location = new System.Drawing.Point(540, 6);
            this.btnSelect.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.btnSelect.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.MoveImage")));
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.NormalImage")));
            this.btnSelect.Size = new System.Drawing.Size(76, 25);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "选取";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Depth = 0;
            this.btnSearch.DownImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.DownImage")));
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSearch.Image = null;
            this.btnSearch.IsShowBorder = false;
            this.btnSearch.Location = new System.Drawing.Point(114, 6);
            this.btnSearch.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(76, 25);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmSelectSchool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(699, 537);
            this.Controls.Add(this.ltbSchool);
            this.Controls.Add(this.ltbDistrict);
            this.Controls.Add(this.ltbCity);
            this.Controls.Add(this.ltbProvince);
            this.Controls.Add(this.labResult);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtKeyword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(715, 553);
            this.Name = "FrmSelectSchool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择学校";
            this.Load += new System.EventHandler(this.FrmSelectSchool_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ltbProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbSchool)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtKeyword;
        private Beautify.LightButton btnSearch;
        private Beautify.LightButton btnSelect;
        private System.Windows.Forms.Label labResult;
        private Beautify.LightButton btnClear;
        private System.Windows.Forms.DataGridView ltbProvince;
        private System.Windows.Forms.DataGridView ltbCity;
        private System.Windows.Forms.DataGridView ltbDistrict;
        private System.Windows.Forms.DataGridView ltbSchool;
    }
}
