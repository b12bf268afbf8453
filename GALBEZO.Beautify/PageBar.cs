/*
 * Builds a non-docked ToolStrip of navigation buttons, the current-page box and the total label,
 * and does nothing but position it. The hosting form wires the clicks, writes the page numbers and
 * enables the buttons. Layout pins the auto-sized strip to the left or right edge and centers it
 * vertically; changing ControlDock runs layout again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 翻页条：首页、上一页、跳到、当前页/总页数、下一页、末页。按钮的 Click 由使用它的窗体处理，
    /// 窗体也负责写 txtCurrNum、labCountItem 和按钮的 Enabled。ControlDock 决定按钮条靠左还是靠右。
    /// </summary>
    public class PageBar : UserControl
    {
        /// <summary>首页</summary>
        public readonly ToolStripButton btnStart = new ToolStripButton("首页");

        /// <summary>上一页</summary>
        public readonly ToolStripButton btnForward = new ToolStripButton("上一页");

        /// <summary>跳到 txtCurrNum 中的页</summary>
        public readonly ToolStripButton btnJump = new ToolStripButton("跳到");

        /// <summary>当前页</summary>
        public readonly ToolStripTextBox txtCurrNum = new ToolStripTextBox { AutoSize = false, Width = 40, Text = "1", TextBoxTextAlign = HorizontalAlignment.Center };

        /// <summary>总页数</summary>
        public readonly ToolStripLabel labCountItem = new ToolStripLabel("1");

        /// <summary>下一页</summary>
        public readonly ToolStripButton btnBackward = new ToolStripButton("下一页");

        /// <summary>末页</summary>
        public readonly ToolStripButton btnEnd = new ToolStripButton("末页");

        /// <summary>
        /// Dock None with AutoSize lets the strip keep its natural width, so OnLayout can place it
        /// against either edge.
        /// </summary>
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.None, AutoSize = true, GripStyle = ToolStripGripStyle.Hidden, BackColor = Color.Transparent, RenderMode = ToolStripRenderMode.System };
        private DockStyle controlDock = DockStyle.Left;

        public PageBar()
        {
            // This order is the on-screen order from left to right, with a plain "/" label between
            // the current page and the total.
            strip.Items.AddRange(new ToolStripItem[] { btnStart, btnForward, btnJump, txtCurrNum, new ToolStripLabel("/"), labCountItem, btnBackward, btnEnd });
            Controls.Add(strip);
            Height = 25;
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // Assigning a renderer replaces the System render mode set on the strip.
                strip.Renderer = new BackgroundlessRenderer();
            }
        }

        /// <summary>
        /// Mono 的系统渲染器用工具条的背景色清空工具条，透明色清成了黑色，按钮和页数黑底黑字。
        /// 离开 Windows 时不再画这层背景，露出已画好的父控件背景，和 Windows 一样。
        /// </summary>
        private class BackgroundlessRenderer : ToolStripSystemRenderer
        {
            /// <summary>
            /// Left empty so nothing fills the strip's background.
            /// </summary>
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
            }
        }

        /// <summary>按钮条靠哪一边：Left 或 Right</summary>
        public DockStyle ControlDock
        {
            get { return controlDock; }
            set { controlDock = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Any value other than Right acts as Left; a 400-wide bar with a 300-wide strip docked
            // Right puts the strip at x 100.
            strip.Location = new Point(controlDock == DockStyle.Right ? Width - strip.Width : 0, (Height - strip.Height) / 2);
        }
    }
}
