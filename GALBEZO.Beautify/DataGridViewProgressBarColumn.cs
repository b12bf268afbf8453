/*
 * Column whose cell template is the progress bar cell, so each cell it creates paints its value as
 * a bar.
 */
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 进度条列：单元格的值是 0 到 100 的整数进度，画成进度条（见 DataGridViewProgressBarCell）。
    /// </summary>
    public class DataGridViewProgressBarColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressBarColumn()
        {
            CellTemplate = new DataGridViewProgressBarCell();
        }
    }
}
