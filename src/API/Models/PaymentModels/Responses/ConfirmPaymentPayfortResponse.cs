/*
 * Maps Payfort's query response, requiring the transaction code, status, message, fort id, query
 * command and merchant reference while leaving the three amounts optional.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Base;
using TorroRex.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Responses
{
    public class ConfirmPaymentPayfortResponse : PayFortResponseBase
    {
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("transaction_code")]
        public string TransactionCode { get; set; }

        [Required]
        [PayfortSignaturePart]
        [JsonProperty("transaction_status")]
        public string TransactionStatus { get; set; }

        [Required]
        [PayfortSignaturePart]
        [JsonProperty("transaction_message")]
        public string TransactionMessage { get; set; }

        /// <summary>
        /// This is held as a string here, although PurchasePayfortResponse and RefundResponse read
        /// fort_id as a long.
        /// </summary>
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("fort_id")]
        public string FortId { get; set; }

        /// <summary>
        /// The refunded, captured and authorized amounts are nullable, so an absent key reads as
        /// null instead of 0, and callers can tell a missing amount from a zero one.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("refunded_amount")]
        public decimal? RefundedAmount { get; set; }

        [Required]
        [PayfortSignaturePart]
        [JsonProperty("query_command")]
        public string QueryCommand { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("captured_amount")]
        public decimal? CapturedAmount { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("authorized_amount")]
        public decimal? AuthorizedAmount { get; set; }

        [Required]
        [PayfortSignaturePart]
        [JsonProperty("merchant_reference")]
        public string MerchantReference { get; set; }
    }

}
