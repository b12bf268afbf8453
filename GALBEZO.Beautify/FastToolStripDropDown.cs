using System;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 下拉框弹出的容器，里面的控件紧贴边缘。
    /// </summary>
    public class FastToolStripDropDown : ToolStripDropDown
    {
        public FastToolStripDropDown()
        {
            Padding = Padding.Empty;
            AutoSize = true;
            DoubleBuffered = true;
        }

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);
            // Mono centres a hosted control on the height its item had before the drop-down was
            // sized, which leaves the control shifted up; each one is put back over its item.
            foreach (ToolStripItem item in Items)
            {
                ToolStripControlHost host = item as ToolStripControlHost;
                if (host != null) host.Control.Bounds = host.Bounds;
            }
        }
    }
}
