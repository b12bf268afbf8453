/*
 * Only sets optimized double buffering and WM_PAINT-only painting at construction; otherwise a
 * plain Panel.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 双缓冲面板，放页头按钮和工具栏。
    /// </summary>
    public class FastPanel : Panel
    {
        public FastPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
