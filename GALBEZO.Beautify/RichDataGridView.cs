/*
 * Extends DataGridView with gradient column headers and alternating row colors, and off Windows
 * changes several stock behaviors to match Windows. It installs its own row and column collections
 * and adds image columns for byte-array fields after each data source or binding context change.
 * Before painting, it lays out again when the visible column count has changed. It also raises the
 * cell context menu request on right-click and resets horizontal scrolling when all columns fit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 表格：列标题画成从 ColorOne 到 ColorTwo 的渐变，数据行交替用 ColorLineOne、ColorLineTwo 作背景色。
    /// </summary>
    public class RichDataGridView : DataGridView
    {
        public RichDataGridView()
        {
            DoubleBuffered = true;
            // All four colors start white, so headers and rows look plain until they are set.
            ColorOne = ColorTwo = ColorLineOne = ColorLineTwo = Color.White;
            // The handler is attached only off Windows, so KeepLeftEdge never runs on Windows.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) HorizontalScrollBar.ValueChanged += KeepLeftEdge;
        }

        public int Depth { get; set; }

        public MouseStateBase MouseState { get; set; }

        /// <summary>列标题渐变的上端颜色</summary>
        public Color ColorOne { get; set; }

        /// <summary>列标题渐变的下端颜色</summary>
        public Color ColorTwo { get; set; }

        /// <summary>单数行（第 1、3、5…行）的背景色</summary>
        public Color ColorLineOne { get; set; }

        /// <summary>双数行的背景色</summary>
        public Color ColorLineTwo { get; set; }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRowCollection(this);
        }

        /// <summary>
        /// 移除绑定的一行即删除它的数据行，与 Windows 上相同（Mono 只从表格移除该行，数据行仍留在表里）。
        /// </summary>
        private class BoundRowCollection : DataGridViewRowCollection
        {
            public BoundRowCollection(DataGridView owner) : base(owner)
            {
            }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                // Only rows bound to a DataRowView are deleted through the view; any other row
                // goes to the base removal.
                if (dataGridViewRow?.DataBoundItem is DataRowView item)
                    item.Delete();
                else
                    base.Remove(dataGridViewRow);
            }
        }

        protected override DataGridViewColumnCollection CreateColumnsInstance()
        {
            return new ColumnCollection(this);
        }

        /// <summary>
        /// 清空列之前先放下当前单元格，与 Windows 上相同（Windows 移除当前单元格所在的列时重置当前单元格；Mono 清空列后
        /// 才离开当前单元格，按下过的按钮单元格随即按已移除的列重画，抛出异常，表格也就没有重新绑定）。
        /// </summary>
        private class ColumnCollection : DataGridViewColumnCollection
        {
            public ColumnCollection(DataGridView owner) : base(owner)
            {
            }

            public override void Clear()
            {
                // Clearing CurrentCell first makes the grid leave the cell while its column still
                // exists.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT) DataGridView.CurrentCell = null;
                base.Clear();
            }
        }

        /// <summary>
        /// 列都放得下时 Windows 的表格不横向滚动。Mono 把当前单元格滚进视野时连隐藏列的宽度也算上，以为它在视野外；而列都放得下时
        /// 它不设置横向滚动条，一滚便到滚动条的最大值（默认 100），列表随之左移。离开 Windows 时，列都放得下就留在左边。
        /// </summary>
        private void KeepLeftEdge(object sender, EventArgs e)
        {
            // The needed width is the row header width, if shown, plus each visible column's
            // width: a 40 header with columns of 100 and 150 needs 290.
            int width = (RowHeadersVisible ? RowHeadersWidth : 0) + Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Sum(column => column.Width);
            // The available width leaves out a shown vertical scroll bar; testing Value first
            // means the handler's own reset to 0 re-enters once and stops.
            if (HorizontalScrollBar.Value != 0 && width <= ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0)) HorizontalScrollBar.Value = 0;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex >= 0 && e.CellStyle != null)
            {
                // RowIndex 0 is the first row, so even indexes take ColorLineOne; header cells
                // (index -1) are skipped.
                e.CellStyle.BackColor = e.RowIndex % 2 == 0 ? ColorLineOne : ColorLineTwo;
            }
        }

        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            // Either change can regenerate columns, so the image columns are re-added after both.
            AddImageColumns();
        }

        protected override void OnBindingContextChanged(System.EventArgs e)
        {
            base.OnBindingContextChanged(e);
            AddImageColumns();
        }

        /// <summary>
        /// 为字节数组（图片）字段生成图片列，与其他字段一样按列名取用（Mono 生成列时跳过数组字段）。
        /// </summary>
        private void AddImageColumns()
        {
            // With auto-generation off the columns are the caller's own, and without a binding
            // context no currency manager can be looked up.
            if (!AutoGenerateColumns || DataSource == null || BindingContext == null) return;
            PropertyDescriptorCollection properties = ((CurrencyManager)BindingContext[DataSource, DataMember]).GetItemProperties();
            for (int i = 0; i < properties.Count; i++)
            {
                // A column that already has the field's name is left alone, so repeated calls add
                // nothing twice.
                if (properties[i].PropertyType != typeof(byte[]) || Columns.Contains(properties[i].Name)) continue;
                DataGridViewImageColumn column = new DataGridViewImageColumn();
                column.Name = column.DataPropertyName = column.HeaderText = properties[i].Name;
                // Inserting at the field's position, clamped to the column count, keeps the order
                // close to the source; field 5 with 3 columns is appended at 3.
                Columns.Insert(System.Math.Min(i, Columns.Count), column);
            }
        }

        /// <summary>上次分配填充列宽度时可见的列数，加了列则为 -1</summary>
        private int filledColumns = -1;

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            // A visible count is never -1, so this forces the next paint off Windows to lay out
            // again.
            filledColumns = -1;
        }

        /// <summary>
        /// 隐藏或显示一列后，Windows 把余下的宽度重新分给填充列（AutoSizeMode 为 Fill）；Mono 只重画表格，
        /// 填充列仍是那些列可见时分到的宽度。离开 Windows 时，可见的列变了就在画之前重新排版一次。
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int visible = Columns.Cast<DataGridViewColumn>().Count(column => column.Visible);
            if (visible != filledColumns && Environment.OSVersion.Platform != PlatformID.Win32NT) PerformLayout();
            filledColumns = visible;
            base.OnPaint(e);
        }

        /// <summary>
        /// 右键点在单元格上时，Windows 的表格（绑定了数据或虚拟模式时）引发 CellContextMenuStripNeeded，并显示
        /// 处理方给出的菜单；Mono 的表格两样都不做。离开 Windows 时这里照 Windows 做。
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Non-right clicks, Windows, and grids that are neither bound nor virtual keep the
            // base behavior.
            if (e.Button != MouseButtons.Right || Environment.OSVersion.Platform == PlatformID.Win32NT || (DataSource == null && !VirtualMode)) return;
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell) return;
            DataGridViewCellContextMenuStripNeededEventArgs args = new DataGridViewCellContextMenuStripNeededEventArgs(hit.ColumnIndex, hit.RowIndex);
            // The cell's own menu is the starting value, which a CellContextMenuStripNeeded
            // handler may replace or clear; a null result shows nothing.
            args.ContextMenuStrip = this[hit.ColumnIndex, hit.RowIndex].ContextMenuStrip;
            OnCellContextMenuStripNeeded(args);
            args.ContextMenuStrip?.Show(this, e.Location);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Only header-row cells (row -1, including the top-left corner) that no one has
            // painted yet and that have a nonzero area get the gradient; empty bounds would make
            // LinearGradientBrush throw.
            if (e.Handled || e.RowIndex != -1 || e.CellBounds.Width <= 0 || e.CellBounds.Height <= 0) return;
            using (Brush brush = new LinearGradientBrush(e.CellBounds, ColorOne, ColorTwo, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }
            // The brush has already painted the background, so every other part is drawn over it;
            // Handled then stops the grid's own header painting.
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
            e.Handled = true;
        }
    }
}
