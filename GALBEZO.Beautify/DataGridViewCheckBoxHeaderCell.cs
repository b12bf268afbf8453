/*
 * Column header cell that keeps its own checked flag, draws it as a checkbox and flips it on each
 * left click of its column header. OnDataGridViewChanged moves the click subscription to whichever
 * grid the cell now belongs to. The click handler toggles the flag, raises OnCheckBoxClicked with
 * the new value and repaints the cell.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 复选框列的“全选”列标题：画一个复选框，点击列标题时切换它的勾选状态并以新状态引发
    /// OnCheckBoxClicked，由处理方把各行设成同样的状态。点击从表格的 ColumnHeaderMouseClick 得知
    /// （Mono 的表格不把列标题的点击交给标题单元格本身）。
    /// </summary>
    public class DataGridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// Changes only through header clicks; the rows' own checkboxes do not feed back into it.
        /// </summary>
        private bool isChecked;
        private DataGridView grid;

        /// <summary>全选框被点击，参数为点击后的勾选状态</summary>
        public event CheckBoxClickedHandler OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);
            // Centres a 13×13 box in the cell: in a 100×24 cell at (0,0) it lands at (43,5).
            Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(graphics, box, ButtonState.Flat | (isChecked ? ButtonState.Checked : ButtonState.Normal));
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // Detaching from the previous grid stops a moved or removed cell from toggling on
            // another grid's header clicks.
            if (grid != null) grid.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
            grid = DataGridView;
            if (grid != null) grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid raises this event for every column, so clicks on other headers are filtered
            // out here.
            if (e.ColumnIndex != ColumnIndex || e.Button != MouseButtons.Left) return;
            isChecked = !isChecked;
            OnCheckBoxClicked?.Invoke(isChecked);
            grid.InvalidateCell(this);
        }
    }

    /// <summary>
    /// 全选框被点击时的处理方法，state 为全选框的新状态。
    /// </summary>
    public delegate void CheckBoxClickedHandler(bool state);
}
