/*
 * Flattens a DTone TransactionResponse into the API's transaction view. It copies id, external id,
 * unit, recipient number, dates and product name straight across. The price follows the same rule
 * as InternationalBenefit's sender price, and the status is parsed by enum member name.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class TransactionResponseDto
    {
        public long TransactionId { get; set; }
        public string ConfirmationExpirationDate { get; set; }
        public string CreationDate { get; set; }
        public string ExternalId { get; set; }
        public TransactionStatus Status { get; set; }
        public string DestinationMobileNumber { get; set; }
        public double Price { get; set; }
        public string Unit { get; set; }
        public string Name { get; set; }

        public TransactionResponseDto(TransactionResponse response)
        {
            // The fee is added to the wholesale amount when it is a plain number, and to max when
            // it is a range.
            if (double.TryParse(response.prices.wholesale.amount.ToString(), out double price))
            {
                Price = price + response.prices.wholesale.fee;
            }
            else
            {
                // Example: a range whose max is 50, with fee 1.5, yields a Price of 51.5.
                var amount = JsonConvert.DeserializeObject<DestinationAmount>(response.prices.wholesale.amount.ToString());
                Price = amount.max + response.prices.wholesale.fee;
            }
            TransactionId = response.id;
            ExternalId = response.external_id;
            Unit = response.prices.wholesale.unit;
            DestinationMobileNumber = response.credit_party_identifier.mobile_number;
            // Throws when status.message is not exactly the name of a TransactionStatus member.
            Status = (TransactionStatus)System.Enum.Parse(typeof(TransactionStatus), response.status.message);
            CreationDate = response.creation_date;
            ConfirmationExpirationDate = response.confirmation_expiration_date;
            Name = response.product.name;
        }
    }
}
