/*
 * Only sets optimized double buffering and WM_PAINT-only painting at construction; otherwise a
 * plain FlowLayoutPanel.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 双缓冲的流式布局面板。
    /// </summary>
    public class FastFlowLayoutPanel : FlowLayoutPanel
    {
        public FastFlowLayoutPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
