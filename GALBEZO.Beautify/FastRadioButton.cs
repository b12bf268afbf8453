/*
 * Only sets optimized double buffering and WM_PAINT-only painting at construction; otherwise a
 * plain RadioButton.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 双缓冲的单选按钮。
    /// </summary>
    public class FastRadioButton : RadioButton
    {
        public FastRadioButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
