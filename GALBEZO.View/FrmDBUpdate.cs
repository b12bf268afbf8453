using System;
using System.Windows.Forms;

namespace GALBEZO.View
{
    /// <summary>
    /// 数据库更新窗口：通过HandOverDB下载中学和小学的资源目录数据库
    /// </summary>
    public partial class FrmDBUpdate : Beautify.SubMyForm
    {
        /// <summary>
        /// Set to true by HandOverDB once both catalogues are in. Program ends the process when the
        /// dialog closes with it still false.
        /// </summary>
        public bool isFinish = false;

        /// <summary>
        /// True only for the "-updatedb" run, where no window follows, so the dialog closes itself
        /// once the update is done. Otherwise the user closes it with the button, which
        /// HandOverDB turns into 关闭.
        /// </summary>
        private bool autoClose = false;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="autoClose">更新完成后是否自动关闭</param>
        public FrmDBUpdate(bool autoClose)
        {
            InitializeComponent();
            this.autoClose = autoClose;
        }

        private void FrmDBUpdate_Shown(object sender, EventArgs e)
        {
            // The update starts once the window is visible, because HandOverDB reports through
            // Invoke, which needs the handles of the bar, the label and the button.
            HandOverDB handOver = new HandOverDB();
            if (handOver.Start(this, pbUpdate, labTip, btnClose))
            {
                timerFinish.Start();
            }
        }

        private void timerFinish_Tick(object sender, EventArgs e)
        {
            // isFinish is set on the update task after the button text has changed, so the
            // dialog waits for the flag itself before it closes.
            if (isFinish)
            {
                timerFinish.Stop();
                if (autoClose)
                {
                    Close();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing before the update is finished leaves isFinish false.
            Close();
        }

        private void FrmDBUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerFinish.Stop();
        }
    }
}
