/*
 * Combo box whose drop-down is a tree hosted in a tool-strip drop-down instead of the normal list.
 * The constructor puts the tree and its Button into a bordered panel inside a
 * ToolStripControlHost. WndProc intercepts left clicks to show or close that drop-down, and
 * ShowTree sizes it to the box's width and reselects CurrNode. A left click on a node records it
 * as CurrNode and replaces the box's items with its text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 下拉出一棵树的下拉框。调用者往 TreeView 里放节点，并在 Items 里放一项（如“请选择”）；
    /// 用户点中一个节点后，它成为 CurrNode，它的文字成为选中项，于是引发 SelectedIndexChanged。
    /// </summary>
    public class ComboBoxTreeView : ComboBoxLight
    {
        private readonly FastToolStripDropDown dropDown = new FastToolStripDropDown();
        private readonly ToolStripControlHost host;
        private readonly RichTreeView treeView = new RichTreeView();
        /// <summary>
        /// When true, a node click also closes the drop-down; SetClickClose changes it.
        /// </summary>
        private bool clickClose = true;

        public ComboBoxTreeView()
        {
            treeView.BorderStyle = BorderStyle.None;
            treeView.HideSelection = false;
            treeView.NodeMouseClick += TreeView_NodeMouseClick;
            treeView.Dock = DockStyle.Fill;
            Panel panel = new Panel { BorderStyle = BorderStyle.FixedSingle };
            panel.Controls.Add(treeView);
            panel.Controls.Add(treeView.Button);
            host = new ToolStripControlHost(panel) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown.Items.Add(host);
        }

        /// <summary>下拉出来的树</summary>
        [Browsable(false)]
        public RichTreeView TreeView
        {
            get { return treeView; }
        }

        /// <summary>选中的节点；调用者重新装树前置为 null</summary>
        [Browsable(false)]
        public TreeNode CurrNode { get; set; }

        /// <summary>为 true 时只有没有子节点的节点（如教材而不是版本）能被选中，点有子节点的节点只展开或收起它</summary>
        public bool CheckVersion { get; set; }

        /// <summary>不为 null 时，选中节点后框里显示这段文字而不是节点的文字</summary>
        public string ShowText { get; set; }

        /// <summary>选中节点后是否关闭下拉的树</summary>
        public void SetClickClose(bool close)
        {
            clickClose = close;
        }

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Non-left buttons and clicks on the expand/collapse glyph are left to the tree, so
            // they never change the selection.
            if (e.Button != MouseButtons.Left || treeView.HitTest(e.Location).Location == TreeViewHitTestLocations.PlusMinus) return;
            if (CheckVersion && e.Node.Nodes.Count > 0)
            {
                e.Node.Toggle();
                return;
            }
            CurrNode = e.Node;
            string text = ShowText ?? e.Node.Text;
            // 框里只留选中节点这一项：窗体的选择事件把序号大于 0 当作绑定了表的列表（AdditionalControl.RemoveFirstItem）。
            Items.Clear();
            SelectedIndex = Items.Add(text);
            if (clickClose) dropDown.Close();
        }

        private void ShowTree()
        {
            // The tree is as wide as the box and a fixed 260 pixels tall, and it opens just below
            // the box.
            host.Size = new Size(Width, 260);
            dropDown.Show(this, new Point(0, Height));
            treeView.Focus();
            // Setting the node after the focus change highlights the previous choice; with
            // CurrNode null, no node is selected.
            treeView.SelectedNode = CurrNode;
        }

        protected override void WndProc(ref Message m)
        {
            // Left-button down and double-click open or close the tree instead of the box's own list.
            if (m.Msg == 0x201 || m.Msg == 0x203)
            {
                if (dropDown.Visible) dropDown.Close();
                else ShowTree();
                return;
            }
            base.WndProc(ref m);
        }
    }
}
