/*
 * Email payload carrying a national ID alongside the shared base fields.
 */
namespace TorroRex.Entities.API.Models.EmailModels
{
    public class UnblockNIDEmailData : BaseEmailData
    {
        public string NationalId { get; set; }
    }
}
