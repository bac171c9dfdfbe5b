/*
 * Incoming device details: token, owning client id, device type and app version, with no
 * validation attributes.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ClientDeviceDetailsModels
{
    public class ClientDeviceDetailsRequest
    {
        public string Token { get; set; }
        public int ClientId { get; set; }
        public DeviceType DeviceType { get; set; }
        public string CurrentVersion { get; set; }
    }
}
