// Stand-in for the remote resource service: the primary-school upload socket (channel 1), the
// JSON message protocol of SocketUploadServer and SocketServerBase. Messages are framed as
// SocketData frames them: the first (SocketInit) encrypted, the others GZip-compressed JSON, and
// a data packet is its compressed MessageUpload header followed by PacketLength raw bytes. The
// server drives the upload: Start (from the bytes it already holds of the file), Doing after each
// packet, Insert once every byte is held, then Finish with the new resource ID as its message.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GALBEZO.Model;
using GALBEZO.Tool;
using Newtonsoft.Json.Linq;

namespace GALBEZO.StandIn
{
    public class PrimaryUploadServer
    {
        public const int PacketLength = 204800;

        private readonly TcpListener listener;

        public PrimaryUploadServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    Socket client = listener.AcceptSocket();
                    ThreadPool.QueueUserWorkItem(_ => Answer(client));
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// One upload (SchUpload, EditorUpload or SchReplace). A connection that closes before the
        /// last packet leaves the bytes held for a resume; a packet count that does not fit the
        /// file size, a packet out of order or of the wrong length, or a file whose MD5 differs
        /// from the one sent, is refused.
        /// </summary>
        private static void Answer(Socket client)
        {
            using (client)
            {
                byte[] first = SocketData.ReceiveData(client);
                if (first == null)
                    return;
                SocketInit init = Formatting.GetJson<SocketInit>(Encoding.UTF8.GetString(Security.GetDecByteValue(first)));
                bool known = init != null && Enum.IsDefined(typeof(SocketOperation), init.Operation);
                Send(client, SocketMsg<string>.Get(known ? SocketStatus.Success : SocketStatus.Error, known ? "" : "未知的操作", ""));
                JObject upload = known ? Receive(client) : null;
                if (upload == null)
                    return;
                string name = (string)upload["Result"]["FileName"];
                long size = (long)upload["Result"]["FileSize"];
                JObject info = (JObject)upload["Result"]["SoftInfo"];
                if ((int)upload["Result"]["PacketCount"] != Out(UploadStatus.Start, 0, size, 0).Result.PacketCount)
                {
                    Send(client, SocketMsg<MessageUploadOut>.Get(SocketStatus.Error, "数据包数有误，请重新上传", null));
                    return;
                }
                string part = Path.Combine(Store.UploadDir, Security.StringToMD5Hash(init.Operation + "|" + (info["UserID"] ?? info["User"]) + "|" + info["MD5"] + "|" + size) + ".part");
                int index;
                using (FileStream file = new FileStream(part, FileMode.Append))
                {
                    index = (int)(file.Length / PacketLength);
                    for (UploadStatus status = UploadStatus.Start; file.Length < size; status = UploadStatus.Doing)
                    {
                        Send(client, Out(status, file.Length, size, index));
                        JObject head = Receive(client);
                        byte[] packet = head == null ? null : Read(client, PacketLength);
                        if (packet == null)
                            return;
                        if ((int)head["Result"]["PacketIndex"] != index + 1 || (int)head["Result"]["RealLength"] != Math.Min(PacketLength, size - file.Length))
                        {
                            file.SetLength(0);
                            Send(client, SocketMsg<MessageUploadOut>.Get(SocketStatus.Error, "数据包有误，请重新上传", null));
                            return;
                        }
                        file.Write(packet, 0, (int)head["Result"]["RealLength"]);
                        index++;
                    }
                }
                Send(client, Out(UploadStatus.Insert, size, size, index));
                if (Receive(client) == null)
                    return;
                string md5;
                using (FileStream file = File.OpenRead(part))
                    md5 = Security.MD5ByHashAlgorithm(file);
                Resource r = md5 == (string)info["MD5"] ? Store.Keep(2, info, name, part) : null;
                if (r == null)
                    File.Delete(part);
                Send(client, r == null ? SocketMsg<MessageUploadOut>.Get(SocketStatus.Error, md5 == (string)info["MD5"] ? "未找到要替换的资源" : "文件校验失败，请重新上传", null)
                    : Out(UploadStatus.Finish, size, size, index, r.ID.ToString()));
                Receive(client);
                Console.WriteLine("primary upload {0} {1}: {2}", init.Operation, name, r == null ? "refused" : "resource " + r.ID);
            }
        }

        private static SocketMsg<MessageUploadOut> Out(UploadStatus status, long held, long size, int index, string message = "")
        {
            return SocketMsg<MessageUploadOut>.Get(SocketStatus.Success, message, new MessageUploadOut
            {
                Status = status, Progress = size == 0 ? 100 : (int)(held * 100 / size), PacketCount = (int)((size + PacketLength - 1) / PacketLength),
                PacketIndex = index, PacketLength = PacketLength, FileLengthSent = held,
            });
        }

        private static void Send(Socket client, object msg)
        {
            SocketData.SendData(client, ByteArrayProcess.CompressByteArray(Encoding.UTF8.GetBytes(Formatting.SetJson(msg))));
        }

        /// <summary>One compressed JSON message; null when the connection closes.</summary>
        private static JObject Receive(Socket client)
        {
            byte[] data = SocketData.ReceiveData(client);
            return data == null ? null : JObject.Parse(Encoding.UTF8.GetString(ByteArrayProcess.DecompressByteArrary(data)));
        }

        /// <summary>Exactly count raw bytes; null when the connection closes first.</summary>
        private static byte[] Read(Socket client, int count)
        {
            byte[] data = new byte[count];
            try
            {
                for (int done = 0, n; done < count; done += n)
                    if ((n = client.Receive(data, done, count - done, SocketFlags.None)) == 0)
                        return null;
            }
            catch (SocketException)
            {
                return null;
            }
            return data;
        }
    }
}
