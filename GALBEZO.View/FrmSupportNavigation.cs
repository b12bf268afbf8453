/*
 * Runs a small navigation window whose two buttons each hide this form, show FrmSupportMain or
 * FrmResource, and show this form again once that window closes; the top-right image button closes
 * the navigation form itself.
 */
using System;
using System.Windows.Forms;

namespace GALBEZO.View
{
    public partial class FrmSupportNavigation : GALBEZO.Beautify.TransparentMain
    {
        public FrmSupportNavigation()
        {
            InitializeComponent();
        }

        private void btnEditor_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            FrmSupportMain edi = new FrmSupportMain();
            // Subscribed before Show so the close is never missed; it is the only path that makes
            // this hidden form visible again.
            edi.FormClosed += (a, b) =>
            {
                edi.Dispose();
                this.Visible = true;
            };
            edi.Show();
        }

        private void btnClient_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            FrmResource res = new FrmResource();
            res.FormClosed += (a, b) =>
            {
                res.Dispose();
                this.Visible = true;
            };
            res.Show();
        }

        private void imageButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
