/*
 * Holds the upload file-extension constants and one helper that lays a loading overlay over a
 * RichTextBoxLight. WaitPictureBox builds a transparent, borderless panel that holds the loading
 * image with a label beneath it. It adds the panel to the given box and returns it, and it hands
 * the label back through lab so the caller can change its text.
 */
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
        // The file extensions of the upload formats, each with its leading dot, for file filters.
        public const string jpg = ".jpg";
        public const string gif = ".gif";
        public const string bmp = ".bmp";
        public const string png = ".png";
        public const string swf = ".swf";
        public const string rm = ".rm";
        public const string mp3 = ".mp3";
        public const string wav = ".wav";
        public const string mid = ".mid";
        public const string mpg = ".mpg";
        public const string mp4 = ".mp4";
        public const string mpge = ".mpge";
        public const string wmv = ".wmv";
        public const string asf = ".asf";
        public const string wma = ".wma";
        public const string rmvb = ".rmvb";
        public const string avi = ".avi";
        public const string flv = ".flv";
        public const string rar = ".rar";
        public const string zip = ".zip";
        public const string doc = ".doc";
        public const string xls = ".xls";
        public const string chm = ".chm";
        public const string ppt = ".ppt";
        public const string dps = ".dps";
        public const string wps = ".wps";
        public const string pdf = ".pdf";
        public const string docx = ".docx";
        public const string pptx = ".pptx";
        public const string xlsx = ".xlsx";
        public const string txt = ".txt";
        /// <summary>
        /// The overlay is visible as soon as this returns, because the panel is already in
        /// dgv.Controls; nothing here removes it, so the caller must remove or dispose the returned
        /// panel.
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

            // Positions come from the panel's size before it is added to dgv, so Dock Fill has not
            // resized it yet; AnchorStyles.None then keeps both controls in the middle as the
            // panel resizes. For a 200×100 panel the 50×50 image lands at (75, 25) and the 100×15
            // label at (52, 75), directly below the image.
            pic.Location = new Point(panel.Width / 2 - pic.Width / 2, panel.Height / 2 - pic.Height / 2);
            lab.Location = new Point(panel.Width / 2 - lab.Width / 2 + 2, panel.Height / 2 + pic.Height / 2);
            panel.BorderStyle = BorderStyle.None;

            dgv.Controls.Add(panel);

            return panel;
        }
    }
}
