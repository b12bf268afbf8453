using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GALBEZO.Tests
{
    /// <summary>
    /// The stand-in servers the tests start listen on ports below the system's ephemeral range, handed
    /// out once each: a port the system hands out for bind(0) may be handed out again, or taken as the
    /// local port of an outgoing connection, before the stand-in binds it.
    /// </summary>
    internal static class Ports
    {
        private static int next = 20000 + Process.GetCurrentProcess().Id % 500 * 20;

        /// <summary>A loopback port free at the time of the call and not handed out before.</summary>
        public static int Free()
        {
            while (true)
            {
                int port = Interlocked.Increment(ref next);
                try
                {
                    TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                    listener.Start();
                    listener.Stop();
                    return port;
                }
                catch (SocketException)
                {
                }
            }
        }
    }
}
