/*
 * Paints gray hint text straight onto a text box's client area after the box has drawn itself;
 * callers invoke it on WM_PAINT.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 在空的、没有焦点的文本框里画灰色提示文字；文字中的“|||”表示换行。
    /// </summary>
    internal static class WaterMark
    {
        public const int WM_PAINT = 0x0F;

        public static void Draw(TextBoxBase box, string mark)
        {
            if (string.IsNullOrEmpty(mark) || box.TextLength > 0 || box.Focused) return;
            using (Graphics g = box.CreateGraphics())
            {
                // Multiline marks wrap within the box; single-line marks stay on one line,
                // centered vertically.
                TextRenderer.DrawText(g, mark.Replace("|||", "\n"), box.Font, box.ClientRectangle, Color.Gray,
                    box.Multiline ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
