/*
 * Mobile update result: transaction id, issuer, request status, and creation and end times, all
 * strings.
 */
namespace TorroRex.Entities.API.Models.Absher
{
    public class CreateUpdateMobileResponse
    {
        public string TransactionId { get; set; }

        public string Issuer { get; set; }

        public string RequestStatus { get; set; }
        public string CreatedDateTime { get; set; }
        public string EndDateTime { get; set; }
    }
}
