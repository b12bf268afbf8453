using GALBEZO.Beautify;
namespace GALBEZO.View
{
    partial class FrmDownloadingP
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public delegate void RefreshTreeView();
        private SplitContainerFull splitContainer2;
        private FullTreeView tvPSoftInfo;
        private System.Windows.Forms.Panel panPPage;
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer2 = new GALBEZO.Beautify.SplitContainerFull();
            this.tvPSoftInfo = new FullTreeView();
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
            this.splitContainer2.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tvPSoftInfo);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panPPage);
            this.splitContainer2.Size = new System.Drawing.Size(494, 341);
            this.splitContainer2.SplitterDistance = 162;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 6;
            // 
            // tvPSoftInfo
            // 
            this.tvPSoftInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvPSoftInfo.Depth = 0;
            this.tvPSoftInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPSoftInfo.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvPSoftInfo.FullRowSelect = true;
            this.tvPSoftInfo.HotTracking = true;
            this.tvPSoftInfo.ItemHeight = 23;
            this.tvPSoftInfo.Location = new System.Drawing.Point(0, 0);
            this.tvPSoftInfo.MouseState = GALBEZO.Beautify.MouseStateBase.OUT;
            this.tvPSoftInfo.Name = "tvPSoftInfo";
            this.tvPSoftInfo.ShowLines = false;
            this.tvPSoftInfo.Size = new System.Drawing.Size(162, 341);
            this.tvPSoftInfo.TabIndex = 4;
            this.tvPSoftInfo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvPSoftInfo_NodeMouseClick);
            // 
            // panPPage
            // 
            this.panPPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPPage.Location = new System.Drawing.Point(0, 0);
            this.panPPage.Name = "panPPage";
            this.panPPage.Size = new System.Drawing.Size(329, 341);
            this.panPPage.TabIndex = 2;
            // 
            // FrmDownloadingP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 341);
            this.Controls.Add(this.splitContainer2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownloadingP";
            this.Text = "FrmDownloadingP";
            this.Load += new System.EventHandler(this.FrmDownloadingP_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
