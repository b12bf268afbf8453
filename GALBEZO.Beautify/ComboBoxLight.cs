/*
 * Combo box that, when bound to a DataTable, takes a row's list item out itself just before the
 * table deletes that row, while keeping the same item selected. OnDataSourceChanged subscribes to
 * the table's RowDeleting event. Table_RowDeleting removes the matching item and restores the
 * selection. The adjusting flag mutes the selection and text change events while that happens.
 */
using System.Data;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 下拉框，ComboBoxHost 和 ComboBoxTreeView 的基类。
    /// </summary>
    public class ComboBoxLight : ComboBox
    {
        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        /// <summary>
        /// 绑定的表移除行（如移除“请选择”）之前先从列表项中移去该行，选中项不变；Mono 的下拉框不会自行移去，
        /// 之后再读已移除的行就出错。
        /// </summary>
        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            DataTable table = DataSource as DataTable;
            if (table != null)
            {
                // Unsubscribing first keeps the handler attached once, even when the same table is
                // bound again.
                table.RowDeleting -= Table_RowDeleting;
                table.RowDeleting += Table_RowDeleting;
            }
        }

        /// <summary>移去列表项时选中项只是换了位置，不报告改变。</summary>
        private bool adjusting;

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            if (!adjusting) base.OnSelectedIndexChanged(e);
        }

        protected override void OnSelectedValueChanged(System.EventArgs e)
        {
            if (!adjusting) base.OnSelectedValueChanged(e);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            if (!adjusting) base.OnTextChanged(e);
        }

        private void Table_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            // A table bound earlier keeps its subscription, so its deletions are ignored here once
            // the box shows another source.
            if (DataSource != sender) return;
            for (int i = 0; i < Items.Count; i++)
            {
                DataRowView view = Items[i] as DataRowView;
                if (view == null || view.Row != e.Row) continue;
                int selected = SelectedIndex;
                adjusting = true;
                try
                {
                    Items.RemoveAt(i);
                    // Shifts the saved index to match the removed item: with item 4 selected,
                    // removing item 2 gives 3, and removing the selected item itself clears the
                    // selection to -1.
                    SelectedIndex = selected > i ? selected - 1 : selected == i ? -1 : selected;
                }
                finally { adjusting = false; }
                return;
            }
        }
    }
}
