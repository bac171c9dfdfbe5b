using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace TorroRex.Common.Helpers
{
    public static class IPAddressHelper
    {
        /// <summary>
        /// The first IPv4 address among this host's own addresses, a loopback one only when there
        /// is no other, or null when it has none or the host name cannot be resolved.
        /// </summary>
        public static IPAddress GetCurrentMachineIP()
        {
            try
            {
                var addresses = Dns.GetHostAddresses(Dns.GetHostName())
                    .Where(address => address.AddressFamily == AddressFamily.InterNetwork)
                    .ToList();
                return addresses.FirstOrDefault(address => !IPAddress.IsLoopback(address)) ?? addresses.FirstOrDefault();
            }
            catch (SocketException)
            {
                return null;
            }
        }
    }
}
