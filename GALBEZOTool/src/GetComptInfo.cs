using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GALBEZO.Tool
{
    /// <summary>
    /// This computer's MAC and IPv4 address, sent with the operation log.
    /// </summary>
    public static class GetComptInfo
    {
        /// <summary>
        /// The MAC address of the first working network card that is not the loopback; "" when none.
        /// </summary>
        public static string Mac
        {
            get
            {
                NetworkInterface nic = Card();
                return nic == null ? "" : nic.GetPhysicalAddress().ToString();
            }
        }

        /// <summary>
        /// The IPv4 address of that card; "" when none.
        /// </summary>
        public static string IP
        {
            get
            {
                NetworkInterface nic = Card();
                UnicastIPAddressInformation ip = nic == null ? null : nic.GetIPProperties().UnicastAddresses
                    .FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
                return ip == null ? "" : ip.Address.ToString();
            }
        }

        private static NetworkInterface Card()
        {
            return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }
    }
}
