/*
 * Outgoing copy of a client's device record: token, device type and app version, tied to a client
 * id. The constructor copies these from ClientDeviceDetails and leaves defaults when given null.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ClientDeviceDetailsModels
{
    public class ClientDeviceDetailsDto
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string Token { get; set; }
        public DeviceType DeviceType { get; set; }
        public string CurrentVersion { get; set; }

        public ClientDeviceDetailsDto(ClientDeviceDetails entity)
        {
            // A null entity yields Id 0, ClientId 0 and null strings rather than an exception.
            if (entity == null)
            {
                return;
            }

            Id = entity.Id;
            DeviceType = entity.DeviceType;
            Token = entity.Token;
            ClientId = entity.ClientId;
            CurrentVersion = entity.CurrentVersion;
        }
    }
}
