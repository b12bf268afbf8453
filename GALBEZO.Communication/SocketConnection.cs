using System.Configuration;
using System.Net.Sockets;

namespace GALBEZO.Communication
{
    /// <summary>
    /// Connections to the resource service's socket servers. The host and the port of each channel
    /// come from the config's appSettings: SocketHost, and SocketPort1 (channel 1, primary school)
    /// and SocketPort2 (channel 2, login and middle school).
    /// </summary>
    public static class SocketConnection
    {
        /// <summary>
        /// A socket to the server of the channel; not connected when the server does not answer
        /// or the settings are missing.
        /// </summary>
        public static Socket MainConnectionSocket(int type)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(ConfigurationManager.AppSettings["SocketHost"], int.Parse(ConfigurationManager.AppSettings["SocketPort" + type]));
            }
            catch (System.Exception)
            {
            }
            return socket;
        }

        /// <summary>
        /// Keeps the upload's connection when it is still open, else connects it again; false when
        /// there is no connection.
        /// </summary>
        public static bool Reconnection(string id, int channelType, ClientSocketInfo info)
        {
            if (info.Client == null || !info.Client.Connected)
                info.Client = MainConnectionSocket(channelType);
            return info.Client.Connected;
        }
    }
}
