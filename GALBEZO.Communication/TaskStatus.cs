using System.Net.Sockets;
using System.Windows.Forms;
using GALBEZO.Msg;

namespace GALBEZO.Communication
{
    /// <summary>
    /// Wait is both the pause request and the marker for finished sending. Start lets packets go
    /// out. Retry is set while connecting.
    /// </summary>
    public enum TaskStatus
    {
        Wait = 1,
        Start = 2,
        Retry = 3,
        End = 4,
        /// <summary>
        /// Sending the file information ahead of the data (the support upload leaves a socket in
        /// this phase running when paused).
        /// </summary>
        SEND_FILEINFO = 5,
        /// <summary>
        /// The upload failed (a failed upload is not paused).
        /// </summary>
        失败 = 6
    }
}
