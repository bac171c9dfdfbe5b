/*
 * Stores a device linked to a client: its token, DeviceType, current version string and an
 * IsDeleted flag.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ClientDeviceDetails : IEntity
    {
        [Key]
        public int Id { get; set; }

        public int ClientId { get; set; }

        public string Token { get; set; }

        public DeviceType DeviceType { get; set; }

        public string CurrentVersion { get; set; }

        public bool IsDeleted { get; set; }
    }
}
