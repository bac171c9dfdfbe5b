/*
 * Maps Payfort's refund response; command, merchant reference and currency are required, and every
 * property carries the signature-part marker.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Base;
using TorroRex.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Responses
{
    public class RefundResponse : PayFortResponseBase
    {
        /// <summary>
        /// Command
        /// </summary>
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("command")]
        public string Command { get; set; }

        [Required]
        [PayfortSignaturePart]
        [JsonProperty("merchant_reference")]
        public string MerchantReference { get; set; }

        /// <summary>
        /// The amount key must be present in the JSON, though the attribute accepts a null value
        /// for it.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("amount", Required = Required.AllowNull)]
        public decimal Amount { get; set; }

        [Required]
        [PayfortSignaturePart]
        [JsonProperty("currency")]
        public string Currency { get; set; }

        /// <summary>
        /// fort_id and the acquirer response code have no required rule, so a response without them
        /// leaves 0 and null.
        /// </summary>
        [PayfortSignaturePart]
        [JsonProperty("fort_id")]
        public long FortId { get; set; }

        [PayfortSignaturePart]
        [JsonProperty("acquirer_response_code")]
        public string AcquirerResponseCode { get; set; }
    }
}
