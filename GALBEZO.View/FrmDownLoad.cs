/*
 * Fills the page control with two embedded child forms, each page tied to one header button, when
 * the form loads, so the page control and buttons already exist.
 */
using System;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.View.Properties;

namespace GALBEZO.View
{
    public partial class FrmDownLoad : FastBufferForm
    {
        public FrmDownLoad()
        {
            InitializeComponent();
        }

        private void LoadPage()
        {
            var page1 = new Page(btnMiddle) { Name = "download" };
            // TopLevel must be false before Parent is set, since WinForms rejects parenting a
            // top-level form.
            var frm1 = new FrmDownloadM { TopLevel = false, Parent = page1, Dock = DockStyle.Fill };
            pageControl1.AddPage(page1);
            // Embedded forms stay hidden until shown.
            frm1.Show();

            var page2 = new Page(btnPrimary);
            var frm2 = new FrmDownloadP { TopLevel = false, Parent = page2, Dock = DockStyle.Fill };
            pageControl1.AddPage(page2);
            frm2.Show();
        }

        private void tabList_SelectedIndexChanged(object sender, EventArgs e)
        {
            GALBEZO.View.Properties.Settings.Default.Index = this.pageControl1.SelectedIndex;
            // Save writes the index to user settings so it outlasts the session.
            GALBEZO.View.Properties.Settings.Default.Save();
        }

        private void FrmDownLoad_Load(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
