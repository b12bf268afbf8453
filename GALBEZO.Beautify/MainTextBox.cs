/*
 * Wraps a borderless TextBox in a control that paints a one-pixel frame and places the inner box 3
 * pixels in from the edges. Every public text property reads and writes the inner box directly, so
 * the wrapper keeps no text of its own, and the inner box's events are re-raised through the
 * wrapper's own On methods. Focus handed to the wrapper moves on to the inner box. The inner box's
 * focus changes make the wrapper repaint its frame, and after each WM_PAINT the inner box draws
 * the watermark over itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 带边框和提示文字（WaterMark）的文本框。外层控件画边框，里面是一个无边框的 TextBox；
    /// 内框的 Click、DoubleClick、MouseDoubleClick、TextChanged 都作为本控件的事件传出，
    /// Text 等属性直接读写内框，所以数据绑定到 "Text" 也照常工作。
    /// </summary>
    public class MainTextBox : Control
    {
        private readonly InnerTextBox box = new InnerTextBox();

        public MainTextBox()
        {
            // ResizeRedraw makes every resize repaint the whole frame rather than only the newly
            // exposed strip.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            box.BorderStyle = BorderStyle.None;
            // Going through OnTextChanged raises this control's own TextChanged, which keeps
            // bindings to "Text" informed even though the text lives in the inner box.
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Controls.Add(box);
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        /// <summary>提示信息</summary>
        public string Hint { get; set; }

        /// <summary>框为空且没有焦点时显示的灰色提示文字</summary>
        public string WaterMark
        {
            get { return box.Mark; }
            // Invalidating the inner box makes its next WM_PAINT redraw with the new mark.
            set { box.Mark = value; box.Invalidate(); }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public int MaxLength
        {
            get { return box.MaxLength; }
            set { box.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return box.Multiline; }
            // Single-line and multiline layouts place the inner box differently, so layout is
            // redone at once.
            set { box.Multiline = value; PerformLayout(); }
        }

        public char PasswordChar
        {
            get { return box.PasswordChar; }
            set { box.PasswordChar = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return box.UseSystemPasswordChar; }
            set { box.UseSystemPasswordChar = value; }
        }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; }
        }

        [Browsable(false)]
        public string SelectedText
        {
            get { return box.SelectedText; }
            set { box.SelectedText = value; }
        }

        [Browsable(false)]
        public int SelectionLength
        {
            get { return box.SelectionLength; }
            set { box.SelectionLength = value; }
        }

        [Browsable(false)]
        public int SelectionStart
        {
            get { return box.SelectionStart; }
            set { box.SelectionStart = value; }
        }

        [Browsable(false)]
        public int TextLength
        {
            get { return box.TextLength; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Clicking or tabbing onto the frame area still puts the caret in the inner box.
            box.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // The inner box has no border, so matching its back color makes the framed area read
            // as one surface.
            box.BackColor = BackColor;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (box.Multiline)
            {
                // A multiline box fills the inner area: a 200x80 control gives a 194x74 box at (3,
                // 3).
                box.SetBounds(3, 3, Width - 6, Height - 6);
            }
            else
            {
                // A single-line TextBox keeps a font-based height, so it is only centered: a
                // 30-high control with a 20-high box puts it at y 5.
                box.SetBounds(3, (Height - box.Height) / 2, Width - 6, box.Height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The inner box's focus picks the frame color, since focus given to the wrapper is
            // passed on to the inner box.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, box.Focused ? Color.FromArgb(0, 125, 252) : Color.FromArgb(171, 173, 179), ButtonBorderStyle.Solid);
        }

        private class InnerTextBox : TextBox
        {
            public string Mark;

            protected override void OnGotFocus(EventArgs e)
            {
                base.OnGotFocus(e);
                Invalidate();
                // The frame is painted by the parent, so the parent must repaint for the frame
                // color to follow focus.
                Parent?.Invalidate();
            }

            protected override void OnLostFocus(EventArgs e)
            {
                base.OnLostFocus(e);
                Invalidate();
                Parent?.Invalidate();
            }

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);
                // Drawing after the base handling puts the mark on top of what the TextBox has
                // just painted.
                if (m.Msg == Beautify.WaterMark.WM_PAINT) Beautify.WaterMark.Draw(this, Mark);
            }
        }
    }
}
