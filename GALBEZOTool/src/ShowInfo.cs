/*
 * Wraps MessageBox.Show. Two methods show OK-only boxes with fixed error or notice captions and
 * icons, and two overloads pass the text, caption, buttons and an optional icon through.
 */
using System.Windows.Forms;

namespace GALBEZO.Msg
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class ShowInfo
    {
        public static void ShowError(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInformation(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns the button the user clicked, for example DialogResult.Yes with
        /// MessageBoxButtons.YesNo, so the caller can branch on it.
        /// </summary>
        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
