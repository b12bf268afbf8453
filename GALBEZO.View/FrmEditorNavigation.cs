/*
 * Hides this form while a FrmEditorMain or FrmResource window it opens is shown, then shows itself
 * again once that window closes; the small top-right button closes it.
 */
using System;
using System.Windows.Forms;
using GALBEZO.Beautify;

namespace GALBEZO.View
{
	public partial class FrmEditorNavigation : TransparentMain
	{
		public FrmEditorNavigation()
		{
			this.InitializeComponent();
		}

		private void btnEditor_Click(object sender, EventArgs e)
		{
			base.Visible = false;
			FrmEditorMain edi = new FrmEditorMain();
			// Disposing the closed child here and re-showing this form stops the hidden navigation
			// window from staying invisible.
			edi.FormClosed += delegate(object a, FormClosedEventArgs b)
			{
				edi.Dispose();
				this.Visible = true;
			};
			edi.Show();
		}

		private void btnClient_Click(object sender, EventArgs e)
		{
			base.Visible = false;
			FrmResource res = new FrmResource();
			res.FormClosed += delegate(object a, FormClosedEventArgs b)
			{
				res.Dispose();
				this.Visible = true;
			};
			res.Show();
		}

		private void imageButton1_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
