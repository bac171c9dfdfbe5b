/*
 * Parses an endpoint written as host and port separated by a colon.
 */
using System.Net;

namespace TorroRex.Entities.API.Models.AttachmentModels
{
    public class IPAddressWithPort
    {
        public IPAddress IP { get; set; }
        public int Port { get; set; }

        public IPAddressWithPort() { }

        public IPAddressWithPort(string ipWithPort)
        {
            if (string.IsNullOrEmpty(ipWithPort))
            {
                return;
            }
            var splittedEndPoint = ipWithPort.Split(":");
            this.IP = IPAddress.Parse(splittedEndPoint[0]);
            this.Port = int.Parse(splittedEndPoint[1]);
        }        
    }
}
