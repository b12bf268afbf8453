namespace GALBEZO.View {
    partial class FrmDownloadP {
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
            this.tvPSoftInfo = new GALBEZO.Beautify.FullTreeView();
            this.panPPage = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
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
            this.splitContainer2.Panel1.Controls.Add(this.tvPSoftInfo);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panPPage);
            this.splitContainer2.Size = new System.Drawing.Size(481, 335);
            this.splitContainer2.SplitterDistance = 160;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 5;
            // 
            // tvPSoftInfo
            // 
            this.tvPSoftInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvPSoftInfo.Depth = 0;
            this.tvPSoftInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPSoftInfo.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvPSoftInfo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvPSoftInfo.FullRowSelect = true;
            this.tvPSoftInfo.HotTracking = true;
            this.tvPSoftInfo.ItemHeight = 23;
            this.tvPSoftInfo.Location = new System.Drawing.Point(0, 0);
            this.tvPSoftInfo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.tvPSoftInfo.Name = "tvPSoftInfo";
            this.tvPSoftInfo.Size = new System.Drawing.Size(160, 335);
            this.tvPSoftInfo.TabIndex = 3;
            this.tvPSoftInfo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvPSoftInfo_NodeMouseClick);
            // 
            // panPPage
            // 
            this.panPPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPPage.Location = new System.Drawing.Point(0, 0);
            this.panPPage.Name = "panPPage";
            this.panPPage.Size = new System.Drawing.Size(318, 335);
            this.panPPage.TabIndex = 2;
            // 
            // FrmDownloadP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 335);
            this.Controls.Add(this.splitContainer2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownloadP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmDownloadP";
            this.Load += new System.EventHandler(this.FrmDownloadP_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GALBEZO.Beautify.SplitContainerFull splitContainer2;
        private GALBEZO.Beautify.FullTreeView tvPSoftInfo;
        private System.Windows.Forms.Panel panPPage;
    }
}
