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
    }
}
