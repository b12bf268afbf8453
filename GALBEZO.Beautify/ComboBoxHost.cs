/*
 * A combo box that opens a caller-supplied control in a popup instead of its own item list.
 * SetDropDownControl hosts the control in the popup and shows the control's text as the combo's
 * single item, refreshed on every TextChanged. WndProc turns left clicks into a toggle of the
 * popup, and the status field follows the popup's visibility. SetDropDownControl must run before
 * the first click, because ShowDropDown focuses the host it creates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace GALBEZO.Beautify
{
    public class ComboBoxHost : ComboBoxLight
    {
        private ToolStripControlHost host;

        private Boolean status;
        private Size dropDownSize = new Size(10, 10);
        private FastToolStripDropDown dropDown;
        private Control dropDownControl;

        [Browsable(false)]
        public ComboBoxHost()
            : base()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BackColor = Color.White;
            this.dropDown = new FastToolStripDropDown();

            this.dropDown.DropShadowEnabled = true;
            this.dropDown.Width = this.Width;
            this.dropDown.VisibleChanged += new EventHandler(DropDown_VisibleChanged);
        }

        private void DropDown_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps status in step when the popup closes by itself, for example on an outside
            // click, so the next click opens it again instead of trying to close it.
            this.status = dropDown.Visible;
        }

        public void SetDropDownControl(Control con, int height)
        {
            Size conSize = new Size(this.Width, height);
            con.Size = conSize;
            this.dropDownControl = con;
            this.host = new ToolStripControlHost(dropDownControl);
            dropDownControl.TextChanged += new EventHandler(DropDownControl_TextChanged);
            this.host.AutoToolTip = false;
            this.dropDown.Items.Add(this.host);
            this.dropDownSize = conSize;
            this.host.Size = conSize;
            this.Items.Add(this.dropDownControl?.Text);
            this.SelectedIndex = 0;
        }

        private void DropDownControl_TextChanged(object sender, EventArgs e)
        {
            // Clearing first keeps Items at exactly one entry, the control's text; selecting index
            // 0 makes the DropDownList-style box display it.
            this.Items.Clear();
            this.Items.Add(this.dropDownControl?.Text);
            this.SelectedIndex = 0;
        }

        private void ShowDropDown()
        {
            host.Focus();
            // The point (0, Height) places the popup directly under the combo's bottom edge.
            this.dropDown.Show(this, new Point(0, this.Height), ToolStripDropDownDirection.Default);
            host.Focus();
            this.status = true;
        }



        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void WndProc(ref Message m)
        {
            // 0x201 and 0x203 are the Win32 left-button-down and double-click messages; they never
            // reach the base class, so the native list never opens.
            if (m.Msg == 0x201 || m.Msg == 0x203)
            {
                if (status)
                {
                    dropDown.Close();
                    status = false;
                }
                else
                {
                    ShowDropDown();
                }

            }
            else
            {
                base.WndProc(ref m);
            }

        }


    }
}
