/*
 * Request to allow or refuse ads for one phone number.
 */
namespace TorroRex.Entities.API.Models.T2Models
{
    public class EnableAdsRequest
    {
        public string PhoneNumber { get; set; }
        public bool Allow { get; set; }
    }
}
