/*
 * Acts as a custom title bar. Three flat buttons along the top-right edge raise CloseClick,
 * MaxClick and MinClick, and the panel's own mouse events drag the form or ask to maximize it. A
 * drag records the press point; while the left button is held, the form moves by the cursor's
 * offset from that point, but only in the Normal state. The panel never changes the window state
 * itself; the handlers decide.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// MyForm 主窗口的标题栏：右上角有最小化、最大化、关闭三个按钮，点击时分别引发 MinClick、MaxClick、
    /// CloseClick，由窗体决定怎么做；按住空白处拖动窗口，双击空白处等于点最大化。
    /// </summary>
    public class TopContainerPanel : Panel
    {
        private Point dragStart;

        /// <summary>
        /// Indexed from the right: 0 is close, 1 maximize, 2 minimize.
        /// </summary>
        private readonly Button[] buttons = new Button[3];

        public TopContainerPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            AddButton("×", 0, (s, e) => CloseClick?.Invoke(this, e));
            AddButton("□", 1, (s, e) => MaxClick?.Invoke(this, e));
            AddButton("—", 2, (s, e) => MinClick?.Invoke(this, e));
        }

        public event EventHandler CloseClick;

        public event EventHandler MaxClick;

        public event EventHandler MinClick;

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        private void AddButton(string text, int index, EventHandler click)
        {
            Button button = new Button
            {
                Text = text,
                Size = new Size(30, 24),
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
                TabStop = false,
                UseVisualStyleBackColor = false
            };
            button.FlatAppearance.BorderSize = 0;
            // Only the close button gets its own hover color.
            button.FlatAppearance.MouseOverBackColor = index == 0 ? Color.FromArgb(232, 17, 35) : Color.FromArgb(0, 112, 226);
            // Each button sits 30 pixels further left per index, measured from the panel's width
            // when the button is added.
            button.Location = new Point(Width - 30 * (index + 1), 0);
            button.Click += click;
            buttons[index] = button;
            Controls.Add(button);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Mono 不会随面板变宽（包括窗体按字体缩放之后）把 Top|Right 的按钮带到右边，所以每次布局后从右往左重新排好。
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                int right = Width;
                foreach (Button button in buttons)
                    if (button != null)
                        button.Left = right -= button.Width;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Form form = FindForm();
            if (e.Button == MouseButtons.Left && form != null && form.WindowState == FormWindowState.Normal)
            {
                // The panel moves with the form, so e.X stays relative to the press point, and
                // adding the offset keeps the grabbed spot under the cursor.
                form.Location = new Point(form.Left + e.X - dragStart.X, form.Top + e.Y - dragStart.Y);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            MaxClick?.Invoke(this, e);
        }
    }
}
