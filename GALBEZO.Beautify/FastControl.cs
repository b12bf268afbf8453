/*
 * Only sets optimized double buffering and WM_PAINT-only painting at construction; otherwise a
 * plain Control.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 双缓冲的组合控件基类。
    /// </summary>
    public class FastControl : Control
    {
        public FastControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
