using System;
using System.Net;
using System.Net.Sockets;
using GALBEZO.Communication;

namespace GALBEZO.Tool
{
    /// <summary>
    /// The socket framing shared with the resource service: every message is a 4-byte length in
    /// network byte order followed by that many bytes. Secret messages are encrypted with
    /// Security.GetEncByteValue before they are framed.
    /// </summary>
    public static class SocketData
    {
        /// <summary>
        /// Sends one message; the number of bytes sent, 0 on failure.
        /// </summary>
        public static int SendData(Socket socket, byte[] data)
        {
            byte[] frame = new byte[data.Length + 4];
            BitConverter.GetBytes(IPAddress.HostToNetworkOrder(data.Length)).CopyTo(frame, 0);
            data.CopyTo(frame, 4);
            return Send(socket, frame, 0, frame.Length);
        }

        /// <summary>
        /// Sends one message on the upload's socket.
        /// </summary>
        public static int SendData(ClientSocketInfo client, byte[] data)
        {
            return SendData(client.Client, data);
        }

        /// <summary>
        /// Sends bytes that are framed already (a packet of PacketBufferManager).
        /// </summary>
        public static int SendData(SocketClientBase client, byte[] buffer, int offset, int count)
        {
            return Send(client.Client, buffer, offset, count);
        }

        /// <summary>
        /// Encrypts and sends one secret message.
        /// </summary>
        public static int SendDataWithSecret(Socket socket, byte[] data)
        {
            return SendData(socket, Security.GetEncByteValue(data));
        }

        /// <summary>
        /// Reads one message; null when the connection fails or closes.
        /// </summary>
        public static byte[] ReceiveData(Socket socket)
        {
            byte[] head = Read(socket, 4);
            return head == null ? null : Read(socket, IPAddress.NetworkToHostOrder(BitConverter.ToInt32(head, 0)));
        }

        /// <summary>
        /// Reads one secret message and decrypts it.
        /// </summary>
        public static byte[] ReceiveDataWithSecret(Socket socket)
        {
            return Security.GetDecByteValue(ReceiveData(socket));
        }

        /// <summary>
        /// Reads exactly count bytes; null when the connection fails or closes first.
        /// </summary>
        private static byte[] Read(Socket socket, int count)
        {
            try
            {
                byte[] data = new byte[count];
                for (int done = 0, n; done < count; done += n)
                    if ((n = socket.Receive(data, done, count - done, SocketFlags.None)) == 0)
                        return null;
                return data;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static int Send(Socket socket, byte[] buffer, int offset, int count)
        {
            try
            {
                for (int done = 0; done < count;)
                    done += socket.Send(buffer, offset + done, count - done, SocketFlags.None);
                return count;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
