using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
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
            ColorOne = ColorTwo = ColorLineOne = ColorLineTwo = Color.White;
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

        /// <summary>
        /// 绑定表格时，byte[] 字段（如 FileIcon）也成一列图片列，与 Windows 上相同；Mono 的表格不为这类字段生成列。
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (AutoGenerateColumns && DataSource is DataTable table)
            {
                foreach (DataColumn column in table.Columns)
                {
                    if (column.DataType == typeof(byte[]) && !Columns.Contains(column.ColumnName))
                    {
                        Columns.Insert(Math.Min(column.Ordinal, Columns.Count), new DataGridViewImageColumn { Name = column.ColumnName, DataPropertyName = column.ColumnName });
                    }
                }
            }
            base.OnDataBindingComplete(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex >= 0 && e.CellStyle != null)
            {
                e.CellStyle.BackColor = e.RowIndex % 2 == 0 ? ColorLineOne : ColorLineTwo;
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1 || e.CellBounds.Width <= 0 || e.CellBounds.Height <= 0) return;
            using (Brush brush = new LinearGradientBrush(e.CellBounds, ColorOne, ColorTwo, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
            e.Handled = true;
        }
    }
}
