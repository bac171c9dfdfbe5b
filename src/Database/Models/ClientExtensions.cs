using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Models
{
    public static class ClientExtensions
    {
        /// <summary>
        /// Null client or NationalityType null, Local or NonGCCExpats give false; any other value
        /// counts as a guest.
        /// </summary>
        public static bool IsGuestClient(this Client client)
        {
            return client?.NationalityType switch
            {
                null or (byte)NationalityTypes.Local or (byte)NationalityTypes.NonGCCExpats => false,
                _ => true
            };
        }
    }
}
