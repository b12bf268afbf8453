/*
 * Reports the state of a transfer: an UploadStatus, a progress number, the packet count, index and
 * length, and a long count of bytes sent.
 */
using System;
using GALBEZO.Tool;

namespace GALBEZO.Model
{
    /// <summary>
    /// 上传文件
    /// </summary>
    public class MessageUploadOut
    {
        /// <summary>
        /// 消息type
        /// </summary>
        public UploadStatus Status { get; set; }
        /// <summary>
        /// 文件传输的进度
        /// </summary>
        public int Progress { get; set; }
        public int PacketCount { get; set; }
        public int PacketIndex { get; set; }
        public int PacketLength { get; set; }
        public long FileLengthSent { get; set; }
    }
}
