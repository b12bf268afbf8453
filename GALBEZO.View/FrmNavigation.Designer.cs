namespace GALBEZO.View
{
    partial class FrmNavigation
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
            this.webNavigation = new GALBEZO.Beautify.MyWebBrowser();
            this.SuspendLayout();
            // 
            // webNavigation
            // 
            this.webNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webNavigation.IsWebBrowserContextMenuEnabled = false;
            this.webNavigation.Location = new System.Drawing.Point(0, 0);
            this.webNavigation.MinimumSize = new System.Drawing.Size(20, 20);
            this.webNavigation.Name = "webNavigation";
            this.webNavigation.ScriptErrorsSuppressed = true;
            this.webNavigation.Size = new System.Drawing.Size(958, 582);
            this.webNavigation.TabIndex = 0;
            this.webNavigation.Url = new System.Uri("http://edu-portal.example/", System.UriKind.Absolute);
            // 
            // FrmNavigation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 582);
            this.Controls.Add(this.webNavigation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNavigation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "教育导航";
            this.ResumeLayout(false);

        }

        #endregion

        private GALBEZO.Beautify.MyWebBrowser webNavigation;
    }
}
