/*
 * Owner-painted button whose look comes from two mouse flags plus an IsSelected flag, with an
 * optional red count badge in the top right corner. The mouse handlers and the IsSelected and
 * Number setters all invalidate. OnPaint treats pressed or selected as the down state, picks the
 * image, background and text colour for it, and then draws the badge.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 自绘按钮：按鼠标状态（正常、移入、按下）切换图片、背景色和文字颜色；选中时保持按下的样子；
    /// 作为 Page 的页头按钮时可在右上角显示新增数目。
    /// </summary>
    public class EffectButton : Button
    {
        private bool hover;
        private bool pressed;
        private bool isSelected;
        private int number;

        public EffectButton()
        {
            // UserPaint makes OnPaint responsible for the whole face instead of the system button
            // drawing.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        /// <summary>正常状态的图片</summary>
        public Image BtnNormal { get; set; }

        /// <summary>鼠标移入时的图片</summary>
        public Image BtnEnter { get; set; }

        /// <summary>按下或选中时的图片</summary>
        public Image BtnClick { get; set; }

        public Color ColNormal { get; set; }

        public Color ColEnter { get; set; }

        public Color ColClick { get; set; }

        /// <summary>正常和移入时的文字颜色</summary>
        public Color FontNormal { get; set; }

        /// <summary>按下或选中时的文字颜色</summary>
        public Color FontClick { get; set; }

        /// <summary>是否显示 Text；图标按钮的文字已画在图片上</summary>
        public bool IsShowText { get; set; }

        /// <summary>是否在右上角显示新增数目（见 PageControl.AddNumber）</summary>
        public bool IsShowNumber { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; Invalidate(); }
        }

        /// <summary>右上角显示的新增数目，页面被选中时清零</summary>
        internal int Number
        {
            get { return number; }
            set { number = value; Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            hover = false;
            pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button shows the pressed look; a right click sets the flag back to
            // false.
            pressed = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool down = pressed || isSelected;
            Color back = down ? ColClick : hover ? ColEnter : ColNormal;
            // The image falls back first to BtnNormal and then to the button's own Image property.
            Image image = (down ? BtnClick : hover ? BtnEnter : BtnNormal) ?? BtnNormal ?? Image;
            // A translucent background colour is blended over the parent's colour instead of over
            // whatever was left in the buffer.
            if (Parent != null && back.A < 255)
            {
                e.Graphics.Clear(Parent.BackColor);
            }
            using (Brush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            // BackgroundImage is stretched over the face only when no state image or Image is
            // available.
            if (BackgroundImage != null && image == null)
            {
                e.Graphics.DrawImage(BackgroundImage, ClientRectangle);
            }
            if (image != null)
            {
                e.Graphics.DrawImage(image, ImageBounds.Fit(image.Size, ClientRectangle));
            }
            if (IsShowText)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, down ? FontClick : FontNormal,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            if (IsShowNumber && number > 0)
            {
                // Counts above 99 show as "99+", which keeps the badge small.
                string text = number > 99 ? "99+" : number.ToString();
                using (Font font = new Font(Font.FontFamily, 8F))
                {
                    Size size = TextRenderer.MeasureText(text, font);
                    // The badge adds 2 pixels either side of the text and sits 2 pixels below the
                    // top: text 14 wide on an 80-wide button gives an 18-wide badge at x 60.
                    Rectangle badge = new Rectangle(Width - size.Width - 6, 2, size.Width + 4, size.Height);
                    e.Graphics.FillEllipse(Brushes.Red, badge);
                    TextRenderer.DrawText(e.Graphics, text, font, badge, Color.White,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }
    }
}
