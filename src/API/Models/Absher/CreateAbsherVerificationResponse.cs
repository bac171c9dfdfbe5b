/*
 * Verification result: transaction and boarder ids, the AbsherIndividualAppDeepLink, issuer and
 * audience, service name, creation and end times, and request status. Every field is a string.
 */
namespace TorroRex.Entities.API.Models.Absher
{
    public class CreateAbsherVerificationResponse
    {
        public string TransactionId { get; set; }
        public string BoarderId { get; set; }

        public string AbsherIndividualAppDeepLink { get; set; }
        public string Issuer { get; set; }
        public string Aud { get; set; }
        public string ServiceName { get; set; }
        public string CreatedDateTime { get; set; }
        public string EndDateTime { get; set; }
        public string RequestStatus { get; set; }
    }
}
