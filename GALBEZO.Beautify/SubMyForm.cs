/*
 * Sets double-buffered painting styles on an ordinary framed Form and adds no other behavior.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 主窗口打开的二级窗口与对话框的基类：保留系统边框，双缓冲绘制。
    /// </summary>
    public class SubMyForm : Form
    {
        public SubMyForm()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
