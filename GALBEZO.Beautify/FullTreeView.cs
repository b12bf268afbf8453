/*
 * Tree view that draws each node itself across the full row width. A left click anywhere on a
 * node's row, except the plus/minus area, toggles that node. The constructor switches to
 * OwnerDrawAll with full-row selection and no lines. OnDrawNode paints the background, the arrow
 * and the text from the node's state flags.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 整行选中、自己画节点的导航树：选中行蓝底白字，鼠标所在行浅蓝底，有子节点的画展开标记；
    /// 点节点所在行即展开或收起它。
    /// </summary>
    public class FullTreeView : TreeView
    {
        public FullTreeView()
        {
            DrawMode = TreeViewDrawMode.OwnerDrawAll;
            FullRowSelect = true;
            ShowLines = false;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            base.OnDrawNode(e);
            // A zero-height bound means there is nothing to draw for this node.
            if (e.Bounds.Height == 0) return;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            bool hot = (e.State & TreeNodeStates.Hot) != 0;
            Rectangle row = new Rectangle(0, e.Bounds.Y, ClientSize.Width, e.Bounds.Height);
            using (Brush back = new SolidBrush(selected ? Color.FromArgb(0, 125, 252) : hot ? Color.FromArgb(229, 243, 255) : BackColor))
            {
                e.Graphics.FillRectangle(back, row);
            }
            Color fore = selected ? Color.White : ForeColor;
            // Content is indented by level: with Indent 19, a level-2 node draws its arrow at x 44
            // and its text 18 pixels further, at 62.
            int x = e.Node.Level * Indent + 6;
            if (e.Node.Nodes.Count > 0)
            {
                TextRenderer.DrawText(e.Graphics, e.Node.IsExpanded ? "▼" : "▶", Font, new Rectangle(x, row.Y, 16, row.Height), fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? Font, new Rectangle(x + 18, row.Y, row.Width - x - 18, row.Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            // Plus/minus clicks are excluded because the base control already toggles the node for
            // them, and a second toggle here would undo it.
            if (e.Button == MouseButtons.Left && HitTest(e.Location).Location != TreeViewHitTestLocations.PlusMinus)
            {
                e.Node.Toggle();
            }
        }
    }
}
