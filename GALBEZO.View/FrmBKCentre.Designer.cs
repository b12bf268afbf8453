namespace GALBEZO.View
{
    partial class FrmBKCentre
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBKCentre));
            this.webBKCentre = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBKCentre
            // 
            this.webBKCentre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBKCentre.IsWebBrowserContextMenuEnabled = false;
            this.webBKCentre.Location = new System.Drawing.Point(0, 0);
            this.webBKCentre.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBKCentre.Name = "webBKCentre";
            this.webBKCentre.Size = new System.Drawing.Size(958, 582);
            this.webBKCentre.TabIndex = 0;
            this.webBKCentre.Url = new System.Uri("http://beike.portal.example/enetindex.htm", System.UriKind.Absolute);
            this.webBKCentre.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBKCentre_Navigating);
            // 
            // FrmBKCentre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 582);
            this.Controls.Add(this.webBKCentre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBKCentre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "备课中心";
            this.Load += new System.EventHandler(this.FrmBKCentre_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBKCentre;
    }
}
