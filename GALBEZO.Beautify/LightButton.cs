/*
 * Button that paints a stretched state image as its face, then its Image fitted and centred, then
 * its text. It falls back to standard painting when no state image is available. The mouse
 * handlers store the image for the new state in current and invalidate, and OnPaint reads it with
 * NormalImage as the fallback.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 文字按钮，背景取三张状态图片（正常、移入、按下）之一，可画边框。三张图片都没有时按普通按钮绘制。
    /// </summary>
    public class LightButton : Button
    {
        /// <summary>
        /// Image chosen by the last mouse event; null until the first one.
        /// </summary>
        private Image current;

        public LightButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        public Image NormalImage { get; set; }

        public Image MoveImage { get; set; }

        public Image DownImage { get; set; }

        public bool IsShowBorder { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            // SetImage accepts null, in which case OnPaint uses NormalImage instead.
            SetImage(MoveImage);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            SetImage(NormalImage);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            SetImage(DownImage);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing outside the bounds returns to the normal image rather than the hover one.
            SetImage(ClientRectangle.Contains(e.Location) ? MoveImage : NormalImage);
            base.OnMouseUp(e);
        }

        private void SetImage(Image image)
        {
            current = image;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image = current ?? NormalImage;
            if (image == null)
            {
                base.OnPaint(e);
                return;
            }
            e.Graphics.DrawImage(image, ClientRectangle);
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, ImageBounds.Fit(Image.Size, ClientRectangle));
            }
            // Text turns the system grey when the button is disabled; the face images do not
            // change with Enabled.
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (IsShowBorder)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }
}
