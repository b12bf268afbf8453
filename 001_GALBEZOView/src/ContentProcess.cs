using System.Windows.Forms;
using System.Drawing;
using GALBEZO.Beautify;
using GALBEZO.View.Properties;

/// <summary>
/// 类 描 述：内容控制
/// </summary>
namespace GALBEZO.View
{
    public class ContentProcess
    {
        /// <summary>
        /// Adds a full-size loading overlay to dgv and returns it. lab is handed back so the caller
        /// can change the waiting text.
        /// </summary>
        public static Panel WaitPictureBox(out Label lab, RichTextBoxLight dgv)
        {
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.BackColor = Color.Transparent;

            PictureBox pic = new PictureBox();
            pic.Anchor = AnchorStyles.None;
            pic.BackColor = Color.Transparent;
            pic.Image = Resources.loading;
            pic.Size = new Size(50, 50);
            pic.SizeMode = PictureBoxSizeMode.Zoom;

            lab = new Label();
            lab.Anchor = AnchorStyles.None;
            lab.Text = "请稍等";
            lab.AutoSize = false;
            lab.Size = new Size(100, 15);
            lab.TextAlign = ContentAlignment.MiddleCenter;
            lab.BackColor = Color.Transparent;

            panel.Controls.Add(pic);
            panel.Controls.Add(lab);

            // The panel still has its default 200x100 size here, so the picture lands at (75, 25)
            // and the label at (52, 75). Anchor None keeps them centred once docking resizes the
            // panel.
            pic.Location = new Point(panel.Width / 2 - pic.Width / 2, panel.Height / 2 - pic.Height / 2);
            lab.Location = new Point(panel.Width / 2 - lab.Width / 2 + 2, panel.Height / 2 + pic.Height / 2);
            panel.BorderStyle = BorderStyle.None;

            dgv.Controls.Add(panel);

            return panel;
        }
    }
}
