/*
 * A SplitContainer with double-buffered painting, plus Depth and MouseState properties that it
 * stores but never reads itself.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 双缓冲的分隔容器。
    /// </summary>
    public class SplitContainerFull : SplitContainer
    {
        public SplitContainerFull()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }
    }
}
