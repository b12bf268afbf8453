/*
 * Shared helper that the button classes call to place an image.
 */
using System.Drawing;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 控件中画图的位置：不大于区域的图片原样居中，更大的图片等比缩小到区域内。
    /// </summary>
    internal static class ImageBounds
    {
        public static Rectangle Fit(Size image, Rectangle area)
        {
            // A 200×100 image in a 100×100 area scales by 0.5 to 100×50 at (0,25); a smaller image
            // keeps scale 1.
            float scale = System.Math.Min(1F, System.Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height));
            int width = (int)(image.Width * scale);
            int height = (int)(image.Height * scale);
            return new Rectangle(area.X + (area.Width - width) / 2, area.Y + (area.Height - height) / 2, width, height);
        }
    }
}
