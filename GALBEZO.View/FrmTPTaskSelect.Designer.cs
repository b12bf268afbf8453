using GALBEZO.Beautify;
namespace GALBEZO.View
{
    partial class FrmTPTaskSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTPTaskSelect));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ltbSchool = new System.Windows.Forms.DataGridView();
            this.ltbProvince = new System.Windows.Forms.DataGridView();
            this.labResult = new System.Windows.Forms.Label();
            this.btnClear = new GALBEZO.Beautify.LightButton();
            this.btnCancel = new GALBEZO.Beautify.LightButton();
            this.btnSelect = new GALBEZO.Beautify.LightButton();
            this.btnSearch = new GALBEZO.Beautify.LightButton();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.ltbTask = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ltbSchool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbTask)).BeginInit();
            this.SuspendLayout();
            // 
            // ltbSchool
            // 
            this.ltbSchool.AllowUserToAddRows = false;
            this.ltbSchool.AllowUserToDeleteRows = false;
            this.ltbSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ltbSchool.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ltbSchool.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ltbSchool.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ltbSchool.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbSchool.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ltbSchool.ColumnHeadersVisible = false;
            this.ltbSchool.Location = new System.Drawing.Point(99, 49);
            this.ltbSchool.MultiSelect = false;
            this.ltbSchool.Name = "ltbSchool";
            this.ltbSchool.ReadOnly = true;
            this.ltbSchool.RowHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ltbSchool.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ltbSchool.RowTemplate.Height = 23;
            this.ltbSchool.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ltbSchool.Size = new System.Drawing.Size(295, 469);
            this.ltbSchool.TabIndex = 11;
            this.ltbSchool.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbSchool_CellClick);
            this.ltbSchool.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ltbSchool_Scroll);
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
            this.ltbProvince.Location = new System.Drawing.Point(5, 49);
            this.ltbProvince.MultiSelect = false;
            this.ltbProvince.Name = "ltbProvince";
            this.ltbProvince.ReadOnly = true;
            this.ltbProvince.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ltbProvince.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.ltbProvince.RowTemplate.Height = 23;
            this.ltbProvince.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ltbProvince.Size = new System.Drawing.Size(92, 469);
            this.ltbProvince.TabIndex = 14;
            this.ltbProvince.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbProvince_CellClick);
            // 
            // labResult
            // 
            this.labResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labResult.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labResult.Location = new System.Drawing.Point(197, 9);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(265, 36);
            this.labResult.TabIndex = 10;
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
            this.btnClear.Location = new System.Drawing.Point(542, 13);
            this.btnClear.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnClear.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnClear.MoveImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnClear.NormalImage")));
            this.btnClear.Size = new System.Drawing.Size(76, 25);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Depth = 0;
            this.btnCancel.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.DownImage")));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.Image = null;
            this.btnCancel.IsShowBorder = false;
            this.btnCancel.Location = new System.Drawing.Point(618, 13);
            this.btnCancel.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnCancel.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.MoveImage")));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.NormalImage")));
            this.btnCancel.Size = new System.Drawing.Size(76, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnSelect.Location = new System.Drawing.Point(466, 13);
            this.btnSelect.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnSelect.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.MoveImage")));
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.NormalImage")));
            this.btnSelect.Size = new System.Drawing.Size(76, 25);
            this.btnSelect.TabIndex = 8;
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
            this.btnSearch.Location = new System.Drawing.Point(115, 13);
            this.btnSearch.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnSearch.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.MoveImage")));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.NormalImage")));
            this.btnSearch.Size = new System.Drawing.Size(76, 25);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(5, 15);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(104, 21);
            this.txtKeyword.TabIndex = 5;
            // 
            // ltbTask
            // 
            this.ltbTask.AllowUserToAddRows = false;
            this.ltbTask.AllowUserToDeleteRows = false;
            this.ltbTask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ltbTask.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ltbTask.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ltbTask.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ltbTask.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ltbTask.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ltbTask.ColumnHeadersVisible = false;
            this.ltbTask.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.ltbTask.Location = new System.Drawing.Point(396, 49);
            this.ltbTask.MultiSelect = false;
            this.ltbTask.Name = "ltbTask";
            this.ltbTask.ReadOnly = true;
            this.ltbTask.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ltbTask.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.ltbTask.RowTemplate.Height = 23;
            this.ltbTask.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ltbTask.Size = new System.Drawing.Size(300, 469);
            this.ltbTask.TabIndex = 13;
            this.ltbTask.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbTask_CellClick);
            this.ltbTask.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ltbTask_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // FrmTPTaskSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(699, 537);
            this.Controls.Add(this.ltbSchool);
            this.Controls.Add(this.ltbTask);
            this.Controls.Add(this.ltbProvince);
            this.Controls.Add(this.labResult);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtKeyword);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmTPTaskSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "征集任务";
            ((System.ComponentModel.ISupportInitialize)(this.ltbSchool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ltbTask)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.DataGridView ltbSchool;
        private System.Windows.Forms.DataGridView ltbProvince;
        private System.Windows.Forms.Label labResult;
        private LightButton btnClear;
        private LightButton btnCancel;
        private LightButton btnSelect;
        private LightButton btnSearch; 
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.DataGridView ltbTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
       

         

    }
}
