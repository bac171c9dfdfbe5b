/*
 * Carries a mobile number together with a transaction id.
 */
namespace TorroRex.Entities.API.Models.Absher
{
    public class CreateUpdateMobileRequest
    {
        public string MobileNumber { get; set; }
        public string TransactionId { get; set; }
    }
}
