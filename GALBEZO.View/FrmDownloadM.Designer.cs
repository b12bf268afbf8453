namespace GALBEZO.View {
    partial class FrmDownloadM {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.splitContainer2 = new GALBEZO.Beautify.SplitContainerFull();
            this.tvMSoftInfo = new GALBEZO.Beautify.FullTreeView();
            this.panMPage = new System.Windows.Forms.Panel();
            this.panSearch = new GALBEZO.Beautify.FastPanel();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.comChannel = new GALBEZO.Beautify.ComboBoxLight();
            this.comVersion = new GALBEZO.Beautify.ComboBoxLight();
            this.comType = new GALBEZO.Beautify.ComboBoxLight();
            this.comCate = new GALBEZO.Beautify.ComboBoxLight();
            this.comConsume = new GALBEZO.Beautify.ComboBoxLight();
            this.btnSearch = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Depth = 0;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvMSoftInfo);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panMPage);
            this.splitContainer2.Panel2.Controls.Add(this.panSearch);
            this.splitContainer2.Size = new System.Drawing.Size(800, 500);
            this.splitContainer2.SplitterDistance = 160;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 5;
            // 
            // tvMSoftInfo
            // 
            this.tvMSoftInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMSoftInfo.Depth = 0;
            this.tvMSoftInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMSoftInfo.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvMSoftInfo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvMSoftInfo.FullRowSelect = true;
            this.tvMSoftInfo.HotTracking = true;
            this.tvMSoftInfo.ItemHeight = 23;
            this.tvMSoftInfo.Location = new System.Drawing.Point(0, 0);
            this.tvMSoftInfo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.tvMSoftInfo.Name = "tvMSoftInfo";
            this.tvMSoftInfo.Size = new System.Drawing.Size(160, 500);
            this.tvMSoftInfo.TabIndex = 3;
            this.tvMSoftInfo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMSoftInfo_NodeMouseClick);
            // 
            // panMPage
            // 
            this.panMPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMPage.Location = new System.Drawing.Point(0, 31);
            this.panMPage.Name = "panMPage";
            this.panMPage.Size = new System.Drawing.Size(637, 469);
            this.panMPage.TabIndex = 2;
            // 
            // panSearch
            // 
            this.panSearch.BackColor = System.Drawing.Color.White;
            this.panSearch.Controls.Add(this.txtKeyword);
            this.panSearch.Controls.Add(this.comChannel);
            this.panSearch.Controls.Add(this.comVersion);
            this.panSearch.Controls.Add(this.comType);
            this.panSearch.Controls.Add(this.comCate);
            this.panSearch.Controls.Add(this.comConsume);
            this.panSearch.Controls.Add(this.btnSearch);
            this.panSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSearch.Location = new System.Drawing.Point(0, 0);
            this.panSearch.Name = "panSearch";
            this.panSearch.Size = new System.Drawing.Size(637, 31);
            this.panSearch.TabIndex = 1;
            this.panSearch.Text = "panSearch";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtKeyword.Location = new System.Drawing.Point(4, 4);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(78, 23);
            this.txtKeyword.TabIndex = 0;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // comChannel
            // 
            this.comChannel.Depth = 0;
            this.comChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comChannel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comChannel.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comChannel.FormattingEnabled = true;
            this.comChannel.Location = new System.Drawing.Point(86, 3);
            this.comChannel.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comChannel.Name = "comChannel";
            this.comChannel.Size = new System.Drawing.Size(96, 25);
            this.comChannel.TabIndex = 1;
            // 
            // comVersion
            // 
            this.comVersion.Depth = 0;
            this.comVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comVersion.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comVersion.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comVersion.FormattingEnabled = true;
            this.comVersion.Location = new System.Drawing.Point(186, 3);
            this.comVersion.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comVersion.Name = "comVersion";
            this.comVersion.Size = new System.Drawing.Size(96, 25);
            this.comVersion.TabIndex = 2;
            // 
            // comType
            // 
            this.comType.Depth = 0;
            this.comType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comType.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comType.FormattingEnabled = true;
            this.comType.Location = new System.Drawing.Point(286, 3);
            this.comType.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comType.Name = "comType";
            this.comType.Size = new System.Drawing.Size(86, 25);
            this.comType.TabIndex = 3;
            this.comType.SelectedIndexChanged += new System.EventHandler(this.comType_SelectedIndexChanged);
            // 
            // comCate
            // 
            this.comCate.Depth = 0;
            this.comCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comCate.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comCate.FormattingEnabled = true;
            this.comCate.Location = new System.Drawing.Point(376, 3);
            this.comCate.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comCate.Name = "comCate";
            this.comCate.Size = new System.Drawing.Size(86, 25);
            this.comCate.TabIndex = 4;
            // 
            // comConsume
            // 
            this.comConsume.Depth = 0;
            this.comConsume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comConsume.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comConsume.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comConsume.FormattingEnabled = true;
            this.comConsume.Location = new System.Drawing.Point(466, 3);
            this.comConsume.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comConsume.Name = "comConsume";
            this.comConsume.Size = new System.Drawing.Size(80, 25);
            this.comConsume.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSearch.Location = new System.Drawing.Point(552, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(60, 27);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmDownloadM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.splitContainer2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownloadM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDownloadM";
            this.Load += new System.EventHandler(this.FrmDownloadM_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panSearch.ResumeLayout(false);
            this.panSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GALBEZO.Beautify.SplitContainerFull splitContainer2;
        private GALBEZO.Beautify.FullTreeView tvMSoftInfo;
        private System.Windows.Forms.Panel panMPage;
        private GALBEZO.Beautify.FastPanel panSearch;
        private System.Windows.Forms.TextBox txtKeyword;
        private GALBEZO.Beautify.ComboBoxLight comChannel;
        private GALBEZO.Beautify.ComboBoxLight comVersion;
        private GALBEZO.Beautify.ComboBoxLight comType;
        private GALBEZO.Beautify.ComboBoxLight comCate;
        private GALBEZO.Beautify.ComboBoxLight comConsume;
        private System.Windows.Forms.Button btnSearch;
    }
}
