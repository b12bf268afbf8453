/*
 * Shows a balloon tip under a control, with a title from the caller and the info icon, or with the
 * error title and icon.
 */
using System.Windows.Forms;

namespace GALBEZO.Msg
{
    /// <summary>
    /// 控件上的气泡提示
    /// </summary>
    public static class ShowToolTip
    {
        public static void Show(string title, string text, Control control)
        {
            Balloon(title, ToolTipIcon.Info, text, control);
        }

        public static void ShowError(string text, Control control)
        {
            Balloon("错误", ToolTipIcon.Error, text, control);
        }

        private static void Balloon(string title, ToolTipIcon icon, string text, Control control)
        {
            ToolTip tip = new ToolTip { IsBalloon = true, ToolTipTitle = title, ToolTipIcon = icon };
            // The position is relative to the control: a 100x20 control gets (50, 20), its bottom
            // middle. The tip hides after 3000 ms.
            tip.Show(text, control, control.Width / 2, control.Height, 3000);
        }
    }
}
