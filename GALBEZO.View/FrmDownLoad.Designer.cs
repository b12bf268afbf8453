namespace GALBEZO.View
{
    partial class FrmDownLoad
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
            this.pageControl1 = new GALBEZO.Beautify.PageControl();
            this.fastPanel1 = new GALBEZO.Beautify.FastPanel();
            this.btnPrimary = new GALBEZO.Beautify.EffectButton();
            this.btnMiddle = new GALBEZO.Beautify.EffectButton();
            this.fastPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageControl1
            // 
            this.pageControl1.BackColor = System.Drawing.Color.Transparent;
            this.pageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageControl1.Location = new System.Drawing.Point(0, 27);
            this.pageControl1.Name = "pageControl1";
            this.pageControl1.SelectedIndex = 0;
            this.pageControl1.SelectedPage = null;
            this.pageControl1.Size = new System.Drawing.Size(699, 398);
            this.pageControl1.TabIndex = 0;
            this.pageControl1.Text = "pageControl1";
            // 
            // fastPanel1
            // 
            this.fastPanel1.Controls.Add(this.btnPrimary);
            this.fastPanel1.Controls.Add(this.btnMiddle);
            this.fastPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fastPanel1.Location = new System.Drawing.Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new System.Drawing.Size(699, 27);
            this.fastPanel1.TabIndex = 1;
            // 
            // btnPrimary
            // 
            this.btnPrimary.BackColor = System.Drawing.Color.White;
            this.btnPrimary.BtnClick = null;
            this.btnPrimary.BtnEnter = null;
            this.btnPrimary.BtnNormal = null;
            this.btnPrimary.ColClick = System.Drawing.Color.Orange;
            this.btnPrimary.ColEnter = System.Drawing.Color.FromArgb(225, 225, 225);
            this.btnPrimary.ColNormal = System.Drawing.Color.White;
            this.btnPrimary.Depth = 0;
            this.btnPrimary.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrimary.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPrimary.FontClick = System.Drawing.Color.White;
            this.btnPrimary.FontNormal = System.Drawing.Color.Orange;
            this.btnPrimary.Image = null;
            this.btnPrimary.IsSelected = false;
            this.btnPrimary.IsShowNumber = false;
            this.btnPrimary.IsShowText = true;
            this.btnPrimary.Location = new System.Drawing.Point(75, 0);
            this.btnPrimary.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnPrimary.Name = "btnPrimary";
            this.btnPrimary.Size = new System.Drawing.Size(87, 27);
            this.btnPrimary.TabIndex = 1;
            this.btnPrimary.Text = "小学";
            this.btnPrimary.UseVisualStyleBackColor = false;
            // 
            // btnMiddle
            // 
            this.btnMiddle.BackColor = System.Drawing.Color.White;
            this.btnMiddle.BtnClick = null;
            this.btnMiddle.BtnEnter = null;
            this.btnMiddle.BtnNormal = null;
            this.btnMiddle.ColClick = System.Drawing.Color.Orange;
            this.btnMiddle.ColEnter = System.Drawing.Color.Gainsboro;
            this.btnMiddle.ColNormal = System.Drawing.Color.White;
            this.btnMiddle.Depth = 0;
            this.btnMiddle.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMiddle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnMiddle.FontClick = System.Drawing.Color.White;
            this.btnMiddle.FontNormal = System.Drawing.Color.Orange;
            this.btnMiddle.Image = null;
            this.btnMiddle.IsSelected = false;
            this.btnMiddle.IsShowNumber = false;
            this.btnMiddle.IsShowText = true;
            this.btnMiddle.Location = new System.Drawing.Point(0, 0);
            this.btnMiddle.MouseState = GALBEZO.Beautify.MouseStateBase.Normal;
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.Size = new System.Drawing.Size(75, 27);
            this.btnMiddle.TabIndex = 0;
            this.btnMiddle.Text = "中学";
            this.btnMiddle.UseVisualStyleBackColor = false;
            // 
            // FrmDownLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 425);
            this.Controls.Add(this.pageControl1);
            this.Controls.Add(this.fastPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDownLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmDownLoad";
            this.Load += new System.EventHandler(this.FrmDownLoad_Load);
            this.fastPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GALBEZO.Beautify.PageControl pageControl1;
        private GALBEZO.Beautify.FastPanel fastPanel1;
        private GALBEZO.Beautify.EffectButton btnPrimary;
        private GALBEZO.Beautify.EffectButton btnMiddle;
    }
}
