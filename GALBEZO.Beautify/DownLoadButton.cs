/*
 * Picture box that paints itself as a button with one image and two text runs. Background, image
 * and text colours come from two flags kept by the mouse handlers: enter and leave set hover, and
 * down and up set pressed. Each change invalidates, so OnPaint redraws with pressed taking
 * priority over hover.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 下载按钮：左边一张图片，后面两段文字（如“立即下载”和费用），背景色、图片和两段文字的颜色随鼠标状态
    /// （正常、移入、按下）变化。PictureBox 的子类，所以支持 ISupportInitialize。
    /// </summary>
    public class DownLoadButton : PictureBox
    {
        private bool hover;
        private bool pressed;

        public DownLoadButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Cursor = Cursors.Hand;
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        public Color BackColorNormal { get; set; }

        public Color BackColorEnter { get; set; }

        public Color BackColorClick { get; set; }

        /// <summary>第一段文字的字体</summary>
        public Font FontOne { get; set; }

        /// <summary>第二段文字的字体</summary>
        public Font FontTwo { get; set; }

        public Color ForeColorOneNormal { get; set; }

        public Color ForeColorOneEnter { get; set; }

        public Color ForeColorOneClick { get; set; }

        public Color ForeColorTwoNormal { get; set; }

        public Color ForeColorTwoEnter { get; set; }

        public Color ForeColorTwoClick { get; set; }

        public Image ImageNormal { get; set; }

        public Image ImageEnter { get; set; }

        public Image ImageClick { get; set; }

        public string TextOne { get; set; }

        public string TextTwo { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            hover = false;
            // Leaving also clears pressed, so dragging out with the button held shows the normal
            // look instead of staying pressed.
            pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Any mouse button sets pressed here, unlike EffectButton, which reacts only to the
            // left one.
            pressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            g.Clear(pressed ? BackColorClick : hover ? BackColorEnter : BackColorNormal);
            // A missing state image falls back to ImageNormal; if that is also null, no image is
            // drawn and the text starts 6 pixels from the left.
            Image image = (pressed ? ImageClick : hover ? ImageEnter : ImageNormal) ?? ImageNormal;
            int x = 6;
            if (image != null)
            {
                // The image gets a square slot as wide as the control is tall, starting at x 6,
                // and the text starts 6 pixels after the drawn image's right edge.
                Rectangle box = ImageBounds.Fit(image.Size, new Rectangle(x, 0, Height, Height));
                g.DrawImage(image, box);
                x = box.Right + 6;
            }
            Font one = FontOne ?? Font;
            Font two = FontTwo ?? Font;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;
            TextRenderer.DrawText(g, TextOne, one, new Rectangle(x, 0, Width - x, Height),
                pressed ? ForeColorOneClick : hover ? ForeColorOneEnter : ForeColorOneNormal, flags);
            // The second run starts 6 pixels past the measured width of the first; a null TextOne
            // measures as empty, which leaves just the gap.
            x += TextRenderer.MeasureText(g, TextOne ?? "", one, Size.Empty, flags).Width + 6;
            TextRenderer.DrawText(g, TextTwo, two, new Rectangle(x, 0, Width - x, Height),
                pressed ? ForeColorTwoClick : hover ? ForeColorTwoEnter : ForeColorTwoNormal, flags);
            // The border uses the first text's normal colour whatever the mouse state.
            ControlPaint.DrawBorder(g, ClientRectangle, ForeColorOneNormal, ButtonBorderStyle.Solid);
        }
    }
}
