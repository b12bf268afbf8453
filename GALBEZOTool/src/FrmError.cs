using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GALBEZO.Log
{
    /// <summary>
    /// The error report shown after an unhandled exception: what happened, who was signed in, and
    /// the choice to restart (DialogResult.Retry) or to end the program (DialogResult.Abort).
    /// </summary>
    public class FrmError : Form
    {
        private readonly TextBox txtDetail;
        private readonly Label labInfo;
        private readonly Button btnRetry;
        private readonly Button btnExit;

        /// <summary>
        /// ex may be null (an exception object that was no Exception); info is the heading text;
        /// loginInfo is the login server's reply for the signed-in user (may be empty).
        /// </summary>
        public FrmError(Exception ex, string info, string userName, Dictionary<string, string> loginInfo)
        {
            this.Text = "错误报告";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(480, 320);
            this.Font = new Font("微软雅黑", 9F);

            labInfo = new Label();
            labInfo.AutoSize = false;
            labInfo.Location = new Point(12, 12);
            labInfo.Size = new Size(456, 40);
            labInfo.Text = "很抱歉，程序出现错误。" + (info ?? "").Trim();

            txtDetail = new TextBox();
            txtDetail.Multiline = true;
            txtDetail.ReadOnly = true;
            txtDetail.ScrollBars = ScrollBars.Both;
            txtDetail.WordWrap = false;
            txtDetail.Location = new Point(12, 56);
            txtDetail.Size = new Size(456, 212);
            txtDetail.Text = Describe(ex, info, userName, loginInfo);
            if (ex != null)
                Msg.ErrorLog.WriteError(ex, (info ?? "").Trim() + " 用户：" + userName);

            btnRetry = new Button();
            btnRetry.Text = "重新启动";
            btnRetry.Location = new Point(286, 280);
            btnRetry.Size = new Size(88, 28);
            btnRetry.DialogResult = DialogResult.Retry;

            btnExit = new Button();
            btnExit.Text = "退出";
            btnExit.Location = new Point(380, 280);
            btnExit.Size = new Size(88, 28);
            btnExit.DialogResult = DialogResult.Abort;

            this.Controls.Add(labInfo);
            this.Controls.Add(txtDetail);
            this.Controls.Add(btnRetry);
            this.Controls.Add(btnExit);
            this.AcceptButton = btnRetry;
            this.CancelButton = btnExit;
            this.Shown += (s, e) => txtDetail.Select(0, 0);
        }

        /// <summary>
        /// The report text: time, the exception chain, the user and the login values except the signature.
        /// </summary>
        private static string Describe(Exception ex, string info, string userName, Dictionary<string, string> loginInfo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine((info ?? "").Trim());
            sb.AppendLine(ex == null ? "(未知异常)" : ex.ToString());
            sb.AppendLine();
            sb.AppendLine("用户：" + (userName ?? ""));
            if (loginInfo != null)
            {
                foreach (KeyValuePair<string, string> kv in loginInfo)
                {
                    if (kv.Key != "signature")
                        sb.AppendLine(kv.Key + "：" + kv.Value);
                }
            }
            return sb.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
