/*
 * Picture box that swaps its Image on mouse enter, down, up and leave, and clips itself to an
 * ellipse or a rounded rectangle through its Region. Every setter of the shape properties and
 * every size change calls UpdateRegion. UpdateRegion rebuilds the clipping path from the current
 * flags and radii.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 图片按钮：鼠标移入、按下、移出时换成对应的图片；可裁成椭圆（IsEllipse）、统一圆角（IsAngle，
    /// 半径取 Angle[0]）或四角各自的圆角（IsCustom，CostomAngle 依次为左上、右上、右下、左下）。
    /// </summary>
    public class ImageButton : PictureBox
    {
        private bool isAngle;
        private bool isCustom;
        private bool isEllipse;
        /// <summary>
        /// Only the first entry is read, as the radius for all four corners.
        /// </summary>
        private int[] angle = new int[2];
        private float[] costomAngle = new float[4];

        public Image BtnNormal { get; set; }

        public Image BtnEnter { get; set; }

        public Image BtnClick { get; set; }

        public int[] Angle
        {
            get { return angle; }
            set { angle = value; UpdateRegion(); }
        }

        public float[] CostomAngle
        {
            get { return costomAngle; }
            set { costomAngle = value; UpdateRegion(); }
        }

        public bool IsAngle
        {
            get { return isAngle; }
            set { isAngle = value; UpdateRegion(); }
        }

        public bool IsCustom
        {
            get { return isCustom; }
            set { isCustom = value; UpdateRegion(); }
        }

        public bool IsEllipse
        {
            get { return isEllipse; }
            set { isEllipse = value; UpdateRegion(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            // A null state image leaves the current Image in place rather than blanking the
            // button.
            if (BtnEnter != null) Image = BtnEnter;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (BtnNormal != null) Image = BtnNormal;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (BtnClick != null) Image = BtnClick;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing outside the bounds, after dragging out, restores the normal image instead
            // of the hover one.
            Image image = ClientRectangle.Contains(e.Location) ? BtnEnter : BtnNormal;
            if (image != null) Image = image;
            base.OnMouseUp(e);
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        private void UpdateRegion()
        {
            // IsCustom wins over IsAngle; for example, IsAngle with Angle {8, 0} gives radii {8,
            // 8, 8, 8}.
            float[] radii = isCustom ? costomAngle
                : isAngle && angle != null && angle.Length > 0 ? new float[] { angle[0], angle[0], angle[0], angle[0] }
                : null;
            // Without an ellipse or four radii, the region is cleared and the control stays a
            // plain rectangle; a custom array shorter than four counts as none.
            if (!isEllipse && (radii == null || radii.Length < 4))
            {
                Region = null;
                return;
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                if (isEllipse)
                {
                    path.AddEllipse(0, 0, Width, Height);
                }
                else
                {
                    // Corners are added clockwise from the top left, each arc in a square whose
                    // side is twice its radius; on a 100×40 control with radius 8, the top-right
                    // arc's square starts at x 84.
                    AddCorner(path, 0, 0, radii[0], 180);
                    AddCorner(path, Width - 2 * radii[1], 0, radii[1], 270);
                    AddCorner(path, Width - 2 * radii[2], Height - 2 * radii[2], radii[2], 0);
                    AddCorner(path, 0, Height - 2 * radii[3], radii[3], 90);
                    path.CloseFigure();
                }
                Region = new Region(path);
            }
        }

        private static void AddCorner(GraphicsPath path, float x, float y, float radius, float startAngle)
        {
            // A zero radius adds a single point, so the path still passes through the square
            // corner.
            if (radius > 0) path.AddArc(x, y, 2 * radius, 2 * radius, startAngle, 90);
            else path.AddLine(x, y, x, y);
        }
    }
}
