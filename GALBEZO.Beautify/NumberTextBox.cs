/*
 * Filters typing by working out what the whole text would become after each key and rejecting the
 * key when that result fails the pattern.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 只接受符合 RegexValue 的输入的文本框（金额、点数、比例）。RegexEnable 为 false 或 RegexValue
    /// 为空时不检查。
    /// </summary>
    public class NumberTextBox : TextBox
    {
        public bool RegexEnable { get; set; }

        public string RegexValue { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!RegexEnable || string.IsNullOrEmpty(RegexValue) || char.IsControl(e.KeyChar)) return;
            // The selection is replaced as typing would: "12.5" with the last "5" selected and key
            // "0" is tested as "12.0".
            string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
            e.Handled = !Regex.IsMatch(text, RegexValue);
        }
    }
}
