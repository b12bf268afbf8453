/*
 * Label with double buffering turned on, plus the same Depth and MouseState properties as the
 * other controls here, which it only stores.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 双缓冲标签。
    /// </summary>
    public class FastLabel : Label
    {
        public FastLabel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }
    }
}
