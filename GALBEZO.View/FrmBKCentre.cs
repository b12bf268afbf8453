/*
 * Hosts the 备课中心 page in a borderless browser and turns links that carry resource ids into
 * downloads: navigation to such a link is cancelled and each id is handed to DownLoadProcess on
 * its own task.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using GALBEZO.Tool;
using GALBEZO.Msg;

namespace GALBEZO.View
{
    public partial class FrmBKCentre : Form
    {
        public FrmBKCentre()
        {
            InitializeComponent();
            webBKCentre.ScriptErrorsSuppressed = false;
        }

        private void webBKCentre_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Groups[0] is the whole match, parentheses included, which are stripped next. A URL
            // holding "(12|34)" gives "12|34" and two tasks, one for 12 and one for 34. A URL with
            // no match gives an empty string and navigates normally.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(e.Url.ToString(), @"\(([0-9|]{1,})\)");
            string ids = match.Groups[0].ToString().Replace("(", "").Replace(")", "");
            ids = ids.Trim();
            if (ids != "")
            {
                e.Cancel = true;
                string[] source = ids.Split('|');
                foreach (string item in source)
                {
                    Task t = new Task(() =>
                    {
                        DownLoadProcess process = new DownLoadProcess();
                        process.DownLoad(this, ConstantData.SchoolType.Middle, item);
                    });
                    t.Start();
                }
            }
        }

        private void FrmBKCentre_Load(object sender, EventArgs e)
        {
            webBKCentre.Refresh();
        }
    }
}
