namespace GALBEZO.View
{
    partial class FrmDownloadingM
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

        private void InitializeComponent()
        {
            this.splitContainer1 = new GALBEZO.Beautify.SplitContainerFull();
            this.tvMSoftInfo = new GALBEZO.Beautify.FullTreeView();
            this.panMPage = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Depth = 0;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvMSoftInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panMPage);
            this.splitContainer1.Size = new System.Drawing.Size(528, 304);
            this.splitContainer1.SplitterDistance = 174;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 5;
            // 
            // tvMSoftInfo
            // 
            this.tvMSoftInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMSoftInfo.Depth = 0;
            this.tvMSoftInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMSoftInfo.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvMSoftInfo.FullRowSelect = true;
            this.tvMSoftInfo.HotTracking = true;
            this.tvMSoftInfo.ItemHeight = 23;
            this.tvMSoftInfo.Location = new System.Drawing.Point(0, 0);
            this.tvMSoftInfo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.tvMSoftInfo.Name = "tvMSoftInfo";
            this.tvMSoftInfo.Size = new System.Drawing.Size(174, 304);
            this.tvMSoftInfo.TabIndex = 3;
            this.tvMSoftInfo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMSoftInfo_NodeMouseClick);
            // 
            // panMPage
            // 
            this.panMPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMPage.Location = new System.Drawing.Point(0, 0);
            this.panMPage.Name = "panMPage";
            this.panMPage.Size = new System.Drawing.Size(351, 304);
            this.panMPage.TabIndex = 2;
            // 
            // FrmDownloadingM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 304);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownloadingM";
            this.Text = "FrmDownloadingM";
            this.Load += new System.EventHandler(this.FrmDownloadingM_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GALBEZO.Beautify.SplitContainerFull splitContainer1;
        private GALBEZO.Beautify.FullTreeView tvMSoftInfo;
        private System.Windows.Forms.Panel panMPage;
    }
}
