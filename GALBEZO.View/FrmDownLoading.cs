/*
 * Borderless host form with two school tab buttons across the top and a page area below, each page
 * holding an embedded downloading form. The constructor publishes a static delegate that forwards
 * a refresh request for a school type to the matching embedded form's own static refresh delegate.
 */
using System.Drawing;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public class FrmDownLoading : FastBufferForm
    {
        /// <summary>
        /// Static and reassigned by each new instance; null until the first instance is
        /// constructed.
        /// </summary>
        public static RefreshTreeView refreshTV;

        private PageControl pageControl1;
        private FastPanel fastPanel1;
        private EffectButton btnPrimary;
        private EffectButton btnMiddle;
        private System.ComponentModel.IContainer components = null;

        public FrmDownLoading()
        {
            InitializeComponent();
            refreshTV = new RefreshTreeView(RefreshTVInfo);
            LoadPage();
        }

        /// <summary>
        /// School types other than Middle and Primary match no case and do nothing.
        /// </summary>
        private void RefreshTVInfo(ConstantData.SchoolType st)
        {
            switch (st)
            {
                case ConstantData.SchoolType.Middle:
                    FrmDownloadingM.refreshTV.Invoke();
                    break;
                case ConstantData.SchoolType.Primary:
                    FrmDownloadingP.refreshTV.Invoke();
                    break;
            }
        }

        private void LoadPage()
        {
            Page middlePage = new Page(btnMiddle);
            middlePage.Name = "downloadingM";
            FrmDownloadingM middleForm = new FrmDownloadingM();
            // A form must stop being top-level before it can be parented inside a page.
            middleForm.TopLevel = false;
            middleForm.Parent = middlePage;
            middleForm.Dock = DockStyle.Fill;
            pageControl1.AddPage(middlePage);
            // Embedded forms stay hidden until shown.
            middleForm.Show();

            Page primaryPage = new Page(btnPrimary);
            primaryPage.Name = "downloadingP";
            FrmDownloadingP primaryForm = new FrmDownloadingP();
            primaryForm.TopLevel = false;
            primaryForm.Parent = primaryPage;
            primaryForm.Dock = DockStyle.Fill;
            pageControl1.AddPage(primaryPage);
            primaryForm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pageControl1 = new PageControl();
            this.fastPanel1 = new FastPanel();
            this.btnPrimary = new EffectButton();
            this.btnMiddle = new EffectButton();
            this.fastPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageControl1
            // 
            this.pageControl1.BackColor = Color.Transparent;
            this.pageControl1.Dock = DockStyle.Fill;
            this.pageControl1.Location = new Point(0, 27);
            this.pageControl1.Name = "pageControl1";
            this.pageControl1.SelectedIndex = 0;
            this.pageControl1.SelectedPage = null;
            this.pageControl1.Size = new Size(479, 398);
            this.pageControl1.TabIndex = 2;
            this.pageControl1.Text = "pageControl1";
            // 
            // fastPanel1
            // 
            this.fastPanel1.Controls.Add(this.btnPrimary);
            this.fastPanel1.Controls.Add(this.btnMiddle);
            this.fastPanel1.Dock = DockStyle.Top;
            this.fastPanel1.Location = new Point(0, 0);
            this.fastPanel1.Name = "fastPanel1";
            this.fastPanel1.Size = new Size(479, 27);
            this.fastPanel1.TabIndex = 3;
            // 
            // btnPrimary
            // 
            this.btnPrimary.BackColor = Color.White;
            this.btnPrimary.BtnClick = null;
            this.btnPrimary.BtnEnter = null;
            this.btnPrimary.BtnNormal = null;
            this.btnPrimary.ColClick = Color.Orange;
            this.btnPrimary.ColEnter = Color.Gainsboro;
            this.btnPrimary.ColNormal = Color.White;
            this.btnPrimary.Depth = 0;
            this.btnPrimary.Dock = DockStyle.Left;
            this.btnPrimary.Font = new Font("微软雅黑", 12F);
            this.btnPrimary.FontClick = Color.White;
            this.btnPrimary.FontNormal = Color.Orange;
            this.btnPrimary.Image = null;
            this.btnPrimary.IsSelected = false;
            this.btnPrimary.IsShowNumber = false;
            this.btnPrimary.IsShowText = true;
            this.btnPrimary.Location = new Point(75, 0);
            this.btnPrimary.MouseState = MouseStateBase.Normal;
            this.btnPrimary.Name = "btnPrimary";
            this.btnPrimary.Size = new Size(87, 27);
            this.btnPrimary.TabIndex = 1;
            this.btnPrimary.Text = "小学";
            this.btnPrimary.UseVisualStyleBackColor = false;
            // 
            // btnMiddle
            // 
            this.btnMiddle.BackColor = Color.White;
            this.btnMiddle.BtnClick = null;
            this.btnMiddle.BtnEnter = null;
            this.btnMiddle.BtnNormal = null;
            this.btnMiddle.ColClick = Color.Orange;
            this.btnMiddle.ColEnter = Color.Gainsboro;
            this.btnMiddle.ColNormal = Color.White;
            this.btnMiddle.Depth = 0;
            this.btnMiddle.Dock = DockStyle.Left;
            this.btnMiddle.Font = new Font("微软雅黑", 12F);
            this.btnMiddle.FontClick = Color.White;
            this.btnMiddle.FontNormal = Color.Orange;
            this.btnMiddle.Image = null;
            this.btnMiddle.IsSelected = false;
            this.btnMiddle.IsShowNumber = false;
            this.btnMiddle.IsShowText = true;
            this.btnMiddle.Location = new Point(0, 0);
            this.btnMiddle.MouseState = MouseStateBase.Normal;
            this.btnMiddle.Name = "btnMiddle";
            this.btnMiddle.Size = new Size(75, 27);
            this.btnMiddle.TabIndex = 0;
            this.btnMiddle.Text = "中学";
            this.btnMiddle.UseVisualStyleBackColor = false;
            // 
            // FrmDownLoading
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(479, 425);
            this.Controls.Add(this.pageControl1);
            this.Controls.Add(this.fastPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmDownLoading";
            this.Text = "FrmDownLoading";
            this.fastPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public delegate void RefreshTreeView(ConstantData.SchoolType st);
    }
}
