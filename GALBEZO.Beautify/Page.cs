/*
 * A filling panel that carries the header button which selects it. Off Windows, it also adjusts
 * every right-to-left TabControl placed in it. Each control added directly to the page is searched
 * recursively. A matching TabControl gets fixed-width tabs, and the controls overlapping its tab
 * row are shifted right by the total tab width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// PageControl 的一页。页头是构造时给的 EffectButton，它放在别处（面板或标题栏），点它就选中这一页；
    /// Name 是 PageControl.AddNumber 找页的键。
    /// </summary>
    public class Page : Panel
    {
        public Page(EffectButton header)
        {
            Header = header;
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 页在加进 PageControl、被选中之前就装上内容，隐藏时 Mono 也不按 Dock 改它的大小。默认大小取
        /// 屏幕工作区，内容就不会被压得比设计时小：Mono 的锚定在父控件小到把子控件压成宽 0 时会丢掉
        /// 子控件到右边的距离。
        /// </summary>
        protected override Size DefaultSize
        {
            get { return Screen.PrimaryScreen.WorkingArea.Size; }
        }

        /// <summary>
        /// Mono 的 TabControl 不管 RightToLeftLayout，页签总从左排起，压在设计时放在镜像页签左边的按钮
        /// 底下。装进页的内容里这样的 TabControl 改用 ItemSize 宽的页签，页签行上的其他控件右移让出页签
        /// 的宽度，每个页签都露出标签、可点。
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                MoveRowPastMirroredTabs(e.Control);
            }
        }

        private static void MoveRowPastMirroredTabs(Control control)
        {
            TabControl tabs = control as TabControl;
            if (tabs != null && tabs.RightToLeftLayout && tabs.RightToLeft == RightToLeft.Yes)
            {
                // Fixed mode makes each tab ItemSize.Width wide, which the shift below relies on.
                tabs.SizeMode = TabSizeMode.Fixed;
                foreach (Control over in tabs.Parent.Controls)
                {
                    // A sibling is on the tab row when its vertical span overlaps tabs.Top to
                    // tabs.Top + ItemSize.Height; with 3 tabs 80 wide it moves 240 pixels right.
                    if (over != tabs && over.Top < tabs.Top + tabs.ItemSize.Height && over.Bottom > tabs.Top)
                    {
                        over.Left += tabs.TabCount * tabs.ItemSize.Width;
                    }
                }
            }
            // Recursing reaches TabControls nested in panels or group boxes added to the page.
            foreach (Control child in control.Controls)
            {
                MoveRowPastMirroredTabs(child);
            }
        }

        /// <summary>选中这一页的页头按钮</summary>
        internal EffectButton Header { get; private set; }
    }
}
