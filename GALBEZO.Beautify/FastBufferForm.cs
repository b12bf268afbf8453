/*
 * Turns on optimized double buffering and all-in-WM_PAINT drawing at construction; otherwise it
 * behaves as a plain Form.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 双缓冲窗体：嵌入 Page 或面板中的页面窗体的基类，重绘时不闪烁。
    /// </summary>
    public class FastBufferForm : Form
    {
        public FastBufferForm()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
