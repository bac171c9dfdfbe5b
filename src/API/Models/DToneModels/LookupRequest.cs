/*
 * DTone lookup query built from LookupRequestDTO. It asks for page 1 with 10 results unless the
 * caller changes them.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class LookupRequest
    {
        public string mobile_number { get; set; }
        public int? page { get; set; } = 1;
        public int? per_page { get; set; } = 10;

        public LookupRequest(LookupRequestDTO lookupRequest)
        {
            mobile_number = lookupRequest.MobileNumber;
        }
    }
}
