namespace GALBEZO.View
{
    partial class FrmSelectCollect
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectCollect));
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
            this.webCollect.ScrollBarsEnabled = false;
            this.webCollect.Size = new System.Drawing.Size(1072, 614);
            this.webCollect.TabIndex = 0;
            this.webCollect.Url = new System.Uri("", System.UriKind.Relative);
            this.webCollect.WebBrowserShortcutsEnabled = false;
            this.webCollect.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webCollect_DocumentCompleted);
            this.webCollect.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webCollect_Navigated);
            this.webCollect.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webCollect_Navigating);
            // 
            // FrmSelectCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1072, 614);
            this.Controls.Add(this.webCollect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1078, 620);
            this.Name = "FrmSelectCollect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资源征集";
            this.ResumeLayout(false);

        }

        private GALBEZO.Beautify.MyWebBrowser webCollect;
    }
}
