/*
 * A borderless, double-buffered base form that moves when its own surface is dragged: a mouse-down
 * saves the press point, and each left-button move shifts the form by the cursor's offset from it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 无边框的小启动窗口（登录、导航）的基类：按住窗体空白处即可拖动窗口。
    /// </summary>
    public class TransparentMain : Form
    {
        private Point dragStart;

        public TransparentMain()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                // Child controls take their own mouse events, so only bare form areas start a
                // drag.
                Location = new Point(Left + e.X - dragStart.X, Top + e.Y - dragStart.Y);
            }
        }
    }
}
