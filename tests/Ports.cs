using System.Net;
using System.Net.Sockets;

namespace GALBEZO.Tests
{
    /// <summary>The stand-in servers the tests start listen on ports the system hands out.</summary>
    internal static class Ports
    {
        /// <summary>A loopback port free at the time of the call.</summary>
        public static int Free()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
