/*
 * A RichTextBox that repaints on focus changes and, after each WM_PAINT, passes its text state to
 * WaterMark.Draw, so the hint shows only while the box is empty and unfocused.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 为空且没有焦点时显示灰色提示文字（WaterMark，“|||”表示换行）的 RichTextBox。
    /// </summary>
    public class RichTextBoxLight : RichTextBox
    {
        private string waterMark;

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        public string WaterMark
        {
            get { return waterMark; }
            // Invalidating makes a new mark appear without waiting for some other repaint.
            set { waterMark = value; Invalidate(); }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            // Repainting here makes the hint disappear on entry and reappear on exit.
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == Beautify.WaterMark.WM_PAINT) Beautify.WaterMark.Draw(this, waterMark);
        }
    }
}
