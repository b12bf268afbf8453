using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// PageControl 的一页。页头是构造时给的 EffectButton，它放在别处（面板或标题栏），点它就选中这一页；
    /// Name 是 PageControl.AddNumber 找页的键。
    /// </summary>
    public class Page : Panel
    {
        public Page(EffectButton header)
        {
            Header = header;
            Dock = DockStyle.Fill;
            // 内容在 PageControl.AddPage 给了页的大小之后才排版：Mono 的锚定在父控件小到把子控件压成
            // 宽 0 时会丢掉子控件到右边的距离，页的默认大小又比窗体小，隐藏的页 Mono 也不按 Dock 排。
            SuspendLayout();
        }

        /// <summary>选中这一页的页头按钮</summary>
        internal EffectButton Header { get; private set; }
    }
}
