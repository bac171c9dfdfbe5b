/*
 * Shape of a DTone create-transaction response, plus the Sender and Status types it shares with
 * the confirmation response. TransactionResponseDto flattens it and parses status.message into
 * TransactionStatus.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class TransactionResponse
    {
        public string confirmation_expiration_date { get; set; }
        public string creation_date { get; set; }
        public CreditPartyIdentifier credit_party_identifier { get; set; }
        public string external_id { get; set; }
        public long id { get; set; }
        public Prices prices { get; set; }
        public Product product { get; set; }
        public object promotions { get; set; }
        public Sender sender { get; set; }
        public Status status { get; set; }
    }
    public class Sender
    {
        public string mobile_number { get; set; }
    }
    public class Status
    {
        /// <summary>
        /// class is a C# keyword, so the attribute maps it onto Class.
        /// </summary>
        [JsonPropertyName("class")]
        public Class Class { get; set; }
        public int id { get; set; }
        public string message { get; set; }
    }
}
