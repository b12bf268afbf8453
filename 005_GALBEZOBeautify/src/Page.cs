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
        }

        /// <summary>选中这一页的页头按钮</summary>
        internal EffectButton Header { get; private set; }
    }
}
