/*
 * Caller-facing lookup input. LookupRequest copies MobileNumber into mobile_number.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class LookupRequestDTO
    {
        public string MobileNumber { get; set; }
    }
}
