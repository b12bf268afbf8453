using System.Drawing;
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

        /// <summary>
        /// 页在加进 PageControl、被选中之前就装上内容，隐藏时 Mono 也不按 Dock 改它的大小。默认大小取
        /// 屏幕工作区，内容就不会被压得比设计时小：Mono 的锚定在父控件小到把子控件压成宽 0 时会丢掉
        /// 子控件到右边的距离。
        /// </summary>
        protected override Size DefaultSize
        {
            get { return Screen.PrimaryScreen.WorkingArea.Size; }
        }

        /// <summary>选中这一页的页头按钮</summary>
        internal EffectButton Header { get; private set; }
    }
}
