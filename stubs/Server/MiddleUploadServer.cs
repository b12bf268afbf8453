// Stand-in for the remote resource service: the middle-school upload (the frame protocol of
// FileSendMSocket), on the login socket's port (channel 2), told apart from a sign-in by its send
// code. After the key and the code come the JSON attributes, the file name, its last-write time
// and its length; the server answers with the bytes it already holds of that file, takes the rest
// in 204800-byte packets (the last one holds the remainder), then answers "0x005" (all bytes
// held), "0x006" (stored) and, for 0x002 and 0x003, the new resource ID.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using GALBEZO.Tool;
using Newtonsoft.Json.Linq;

namespace GALBEZO.StandIn
{
    public static class MiddleUploadServer
    {
        public const int PacketLength = 204800;

        /// <summary>The send codes: client, editor, replacement, support and solicitation upload.</summary>
        public static readonly string[] Codes = { "0x002", "0x003", "0x004", "0x008", "0x009" };

        /// <summary>
        /// One upload, after the key and the send code. A connection that closes before the last
        /// packet leaves the bytes held for a resume; a packet of the wrong size or a file whose
        /// SHA1 differs from the one sent is refused ("0x007").
        /// </summary>
        public static void Receive(Socket client, string code)
        {
            string[] frames = new string[4];
            for (int i = 0; i < 4; i++)
            {
                byte[] data = SocketData.ReceiveData(client);
                if (data == null)
                    return;
                frames[i] = Encoding.UTF8.GetString(data);
            }
            JObject info = JObject.Parse(frames[0]);
            long length = long.Parse(frames[3]);
            string part = Path.Combine(Store.UploadDir, Security.StringToMD5Hash(code + "|" + (info["UserID"] ?? info["User"]) + "|" + frames[1] + "|" + frames[2] + "|" + length) + ".part");
            using (FileStream file = new FileStream(part, FileMode.Append))
            {
                Reply(client, file.Length.ToString());
                while (file.Length < length)
                {
                    byte[] data = SocketData.ReceiveData(client);
                    if (data == null)
                        return;
                    if (data.Length != Math.Min(PacketLength, length - file.Length))
                    {
                        file.SetLength(0);
                        Reply(client, "0x007");
                        Console.WriteLine("middle upload {0} {1}: a packet of {2} bytes refused", code, frames[1], data.Length);
                        return;
                    }
                    file.Write(data, 0, data.Length);
                }
            }
            Reply(client, "0x005");
            string sha1 = (string)info["Sha1"];
            using (FileStream file = File.OpenRead(part))
                if (sha1 != null && Security.GetSHA1(file) != sha1)
                {
                    file.Close();
                    File.Delete(part);
                    Reply(client, "0x007");
                    return;
                }
            Resource r = Store.Keep(1, info, frames[1], part);
            Reply(client, r == null ? "0x007" : "0x006");
            if (r != null && (code == "0x002" || code == "0x003"))
                Reply(client, r.ID.ToString());
            Console.WriteLine("middle upload {0} {1}: {2}", code, frames[1], r == null ? "refused" : "resource " + r.ID);
        }

        private static void Reply(Socket client, string text)
        {
            SocketData.SendDataWithSecret(client, Encoding.UTF8.GetBytes(text));
        }
    }
}
