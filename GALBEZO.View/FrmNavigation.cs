/*
 * Shows a borderless form filled by a browser that opens a preset page.
 */
namespace GALBEZO.View
{
    /// <summary>
    /// 教育导航：在页签中显示教育门户的导航网页
    /// </summary>
    public partial class FrmNavigation : Beautify.FastBufferForm
    {
        public FrmNavigation()
        {
            // Builds the docked browser and sets its start address.
            InitializeComponent();
        }
    }
}
