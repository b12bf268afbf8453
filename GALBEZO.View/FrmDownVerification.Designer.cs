namespace GALBEZO.View
{
    partial class FrmDownVerification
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
            this.webVerification = new GALBEZO.Beautify.MyWebBrowser();
            this.SuspendLayout();
            // 
            // webVerification
            // 
            this.webVerification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webVerification.IsWebBrowserContextMenuEnabled = false;
            this.webVerification.Location = new System.Drawing.Point(0, 0);
            this.webVerification.MinimumSize = new System.Drawing.Size(20, 20);
            this.webVerification.Name = "webVerification";
            this.webVerification.ScriptErrorsSuppressed = true;
            this.webVerification.Size = new System.Drawing.Size(800, 560);
            this.webVerification.TabIndex = 0;
            this.webVerification.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webVerification_DocumentCompleted);
            // 
            // FrmDownVerification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.webVerification);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDownVerification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "验证";
            this.ResumeLayout(false);

        }

        #endregion

        private GALBEZO.Beautify.MyWebBrowser webVerification;
    }
}
