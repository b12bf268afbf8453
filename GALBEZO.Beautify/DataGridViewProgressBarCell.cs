/*
 * Image cell that paints an integer value as a horizontal progress bar with its percentage centred
 * on it. Formatting returns null and the base paint call drops the content foreground, so the
 * image cell draws only background and borders. Paint then draws the bar itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 进度条单元格：值是 0 到 100 的整数（空值按 0），画成按比例填充的条并在中间写百分数。
    /// </summary>
    public class DataGridViewProgressBarCell : DataGridViewImageCell
    {
        public DataGridViewProgressBarCell()
        {
            ValueType = typeof(int);
        }

        public override object DefaultNewRowValue
        {
            get { return 0; }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return null;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, null, errorText, cellStyle,
                advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            int progress = 0;
            try
            {
                // Values are clamped to 0–100, so 150 shows as 100%, and null converts to 0. A
                // string such as "abc" or an object that cannot convert falls into the catches and
                // leaves 0.
                progress = Math.Max(0, Math.Min(100, Convert.ToInt32(value)));
            }
            catch (FormatException)
            {
            }
            catch (InvalidCastException)
            {
            }
            // The bar is inset from the cell: a 100×24 cell gives a 93×15 bar starting 3 right and
            // 4 down, and 50% fills 46 pixels of it.
            Rectangle bar = new Rectangle(cellBounds.X + 3, cellBounds.Y + 4, cellBounds.Width - 7, cellBounds.Height - 9);
            graphics.FillRectangle(Brushes.White, bar);
            graphics.FillRectangle(Brushes.YellowGreen, bar.X, bar.Y, bar.Width * progress / 100, bar.Height);
            graphics.DrawRectangle(Pens.Gray, bar);
            TextRenderer.DrawText(graphics, progress + "%", cellStyle.Font, bar, Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
