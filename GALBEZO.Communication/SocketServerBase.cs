/*
 * Base for socket endpoints that exchange packets with one client. Outgoing text is UTF-8 encoded,
 * compressed or encrypted, and queued in SendBuffer by PrepareTextMsg; Send then writes the first
 * queued packet to Client. Incoming data is read by ReciveForText, decompressed and decoded, and
 * ReciveMsg turns that text into a SocketMsg via JSON. Subclasses supply Process and Start, and
 * they inherit Record from RecordLog.
 */
using System;
using System.Net.Sockets;
using GALBEZO.Tool;
using GALBEZO.Model;
using System.Text;
using GALBEZO.Msg;

namespace GALBEZO.Communication
{
    /// <summary>
    /// SocketServer服务抽象类
    /// </summary>
    public abstract class SocketServerBase : RecordLog
    {
        /// <summary>
        /// 节点发送缓冲区
        /// </summary>
        public PacketBufferManager SendBuffer { get; private set; }

        /// <summary>
        /// 客户端节点
        /// </summary>
        public SocketClientBase Client { get; protected set; }
        
        public SocketServerBase()
            : base()
        {
            // Each instance owns its own send buffer, created once here.
            SendBuffer = new PacketBufferManager(2048000);
        }

        /// <summary>
        /// 发送节点缓冲区的首包数据
        /// </summary>
        /// <returns>发送成功返回true</returns>
        protected bool Send()
        {
            int offset = 0;
            int count = 0;
            bool result = false;
            // Nothing is sent and false is returned when the buffer holds no packet.
            if (SendBuffer.GetFirstPacket(ref offset, ref count))
            {
                if (SocketData.SendData(Client, SendBuffer.Manager.Buffer, offset, count) > 0)
                {
                    result = true;
                }
                // The packet is removed whether or not the send succeeded, so a failed packet is
                // not retried by a later Send.
                SendBuffer.ClearFirstPacket();
            }

            return result;
        }
        
        /// <summary>
        /// 接收信息Text数据
        /// </summary>
        /// <param name="value">string 消息内容</param>
        /// <returns>接收成功返回true</returns>
        protected bool ReciveForText(out string value)
        {
            value = "";
            byte[] bValue = SocketData.ReceiveData(Client.Client);
            if (bValue == null)
            {
                return false;
            }

            // Every received payload is decompressed. A null result from either receiving or
            // decompressing yields false with value empty.
            bValue = ByteArrayProcess.DecompressByteArrary(bValue);
            if (bValue != null)
            {
                value = Encoding.UTF8.GetString(bValue);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 收取Json格式对象消息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="msg"></param>
        /// <returns></returns>
        protected bool ReciveMsg<T>(out SocketMsg<T> msg)
        {
            msg = null;
            try
            {
                string value;
                if (ReciveForText(out value))
                {
                    // A JSON error is caught, shown through ShowInfo.ShowError, and reported as
                    // false with msg null.
                    msg = Formatting.GetJson<SocketMsg<T>>(value);
                    return true;
                }
                return false;
            }
            catch (Exception objEX)
            {
                ShowInfo.ShowError(objEX.Message);
                return false;
            }
        }

        /// <summary>
        /// 压缩消息并写入发送缓冲区
        /// </summary>
        /// <param name="text">待发送的消息</param>
        /// <param name="isSecret">是否需要加密</param>
        protected void PrepareTextMsg(string text, bool isSecret = false)
        {
            // StartPacket and EndPacket bracket one packet: a length written by WriteInt, then the
            // payload. The encrypted branch queues the encrypted bytes without compression, while
            // the plain branch compresses.
            SendBuffer.StartPacket();
            if (isSecret)
            {
                byte[] data = Security.GetEncByteValue(Encoding.UTF8.GetBytes(text));
                SendBuffer.Manager.WriteInt(data.Length, true);
                SendBuffer.Manager.WriteBuffer(data);
            }
            else
            {
                byte[] data =  Encoding.UTF8.GetBytes(text);
                data = ByteArrayProcess.CompressByteArray(data);
                SendBuffer.Manager.WriteInt(data.Length, true);
                SendBuffer.Manager.WriteBuffer(data);
            }

            SendBuffer.EndPacket();
        }

        /// <summary>
        /// 子类应重载此方法来处理读取的数据
        /// </summary>
        protected abstract bool Process();

        public abstract object Start();
    }
}
