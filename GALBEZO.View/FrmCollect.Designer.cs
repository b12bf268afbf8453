namespace GALBEZO.View
{
    partial class FrmCollect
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
            this.webCollect = new GALBEZO.Beautify.MyWebBrowser();
            this.SuspendLayout();
            // 
            // webCollect
            // 
            this.webCollect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webCollect.IsWebBrowserContextMenuEnabled = false;
            this.webCollect.Location = new System.Drawing.Point(0, 0);
            this.webCollect.MinimumSize = new System.Drawing.Size(20, 20);
            this.webCollect.Name = "webCollect";
            this.webCollect.ScriptErrorsSuppressed = true;
            this.webCollect.Size = new System.Drawing.Size(811, 362);
            this.webCollect.TabIndex = 0;
            this.webCollect.Url = new System.Uri("http://old.user.resources.example/MainFUNC/ewtNewCollect.aspx", System.UriKind.Absolute);
            // 
            // FrmCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 362);
            this.Controls.Add(this.webCollect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCollect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资源征集";
            this.ResumeLayout(false);

        }

        #endregion

        private GALBEZO.Beautify.MyWebBrowser webCollect;
    }
}
