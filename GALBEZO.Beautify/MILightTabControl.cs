/*
 * Tab control with OwnerDrawFixed tabs, which OnDrawItem fills and labels according to whether
 * each tab is the selected one. OnControlRemoved adds a correction on non-Windows platforms when a
 * visible page is removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 自己画标签的选项卡：选中的标签蓝底白字，其余白底深色字。
    /// </summary>
    public class MILightTabControl : TabControl
    {
        public MILightTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        /// <summary>是否在标签上显示数目；两处使用都设为 false，本控件不画数目</summary>
        public bool ShowNumber { get; set; }

        /// <summary>
        /// Mono 移走显示着的页后 SelectedIndex 不变，顶到这个位置上的页却不显示，选项卡一片空白。
        /// 离开 Windows 时这样移走一页后显示选中的页，和 Windows 一样。
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            // Only a page that was showing counts, and the index check skips the case where the
            // selected index now points past the remaining tabs, as after removing the last page.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT && e.Control.Visible && SelectedIndex < TabCount)
            {
                SelectedTab.Show();
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // Draw requests for indexes outside the current page list are ignored.
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            bool selected = e.Index == SelectedIndex;
            using (Brush back = new SolidBrush(selected ? Color.FromArgb(0, 125, 252) : Color.White))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, selected ? Color.White : Color.FromArgb(64, 64, 64),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
