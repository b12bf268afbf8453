/*
 * A TreeView that owns a bottom-docked button, hidden at first, which toggles between collapsing
 * and expanding every node. The tree never adds the button to any control collection, so a
 * container has to place it.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 带“全部收起/全部展开”按钮的树（按钮由放树的容器摆在树的下面）。按钮在“全部收起”时收起所有节点
    /// 并改成“全部展开”，反之亦然。
    /// </summary>
    public class RichTreeView : TreeView
    {
        private const string Collapse = "全部收起";

        public RichTreeView()
        {
            Button = new Button { Text = Collapse, Dock = DockStyle.Bottom, Height = 24, Visible = false };
            Button.Click += (s, e) =>
            {
                // The caption holds the state: the collapse caption means the nodes are treated as
                // expanded.
                if (Button.Text == Collapse)
                {
                    CollapseAll();
                    Button.Text = "全部展开";
                }
                else
                {
                    ExpandAll();
                    Button.Text = Collapse;
                }
            };
        }

        /// <summary>收起/展开全部节点的按钮</summary>
        public Button Button { get; private set; }

        /// <summary>显示或隐藏收起按钮</summary>
        public void CollapseButton(bool show)
        {
            Button.Visible = show;
        }
    }
}
