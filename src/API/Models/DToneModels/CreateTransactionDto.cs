/*
 * Builds the outgoing DTone create-transaction body from the app's request plus an external id
 * supplied by the caller.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class CreateTransactionDto
    {
        public string external_id { get; set; }
        public int product_id { get; set; }
        public Sender sender { get; set; }
        public CreditPartyIdentifier credit_party_identifier { get; set; }

        /// <summary>
        /// ProductPrice is not copied from the request. Both phone numbers are wrapped in the
        /// nested objects the body uses.
        /// </summary>
        public CreateTransactionDto(CreateTransactionRequest request, string externalId)
        {
            product_id = request.ProductId;
            external_id = externalId;
            sender = new Sender { mobile_number = request.SenderMobileNumber };
            credit_party_identifier = new CreditPartyIdentifier { mobile_number = request.DestinationMobileNumber };
        }
    }
}
