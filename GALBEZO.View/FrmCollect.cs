/*
 * Hosts a borderless form whose docked browser opens a fixed collection page.
 */
namespace GALBEZO.View
{
    /// <summary>
    /// 资源征集：上传页的“征集”页签，显示资源征集网页
    /// </summary>
    public partial class FrmCollect : Beautify.FastBufferForm
    {
        public FrmCollect()
        {
            InitializeComponent();
        }
    }
}
