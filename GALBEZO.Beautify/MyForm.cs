/*
 * Borderless, double-buffered base form; with no system frame, its caption and window buttons have
 * to come from its own child controls.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 自绘标题栏的主窗口基类：无系统边框，标题栏由停靠在顶部的 TopContainerPanel 提供
    /// （拖动、最大化、最小化、关闭）。
    /// </summary>
    public class MyForm : Form
    {
        public MyForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
