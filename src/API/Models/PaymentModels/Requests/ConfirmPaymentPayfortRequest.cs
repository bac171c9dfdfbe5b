using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Base;
using TorroRex.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    /// <summary>
    /// Query request to Payfort; the query command and merchant reference are signature parts.
    /// </summary>
    public class ConfirmPaymentPayfortRequest : PayFortRequestBase
    {
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("query_command")]
        public string QueryCommand { get; set; }

        /// <summary>
        /// Must match the reference used when the purchase was made, so the query finds that
        /// transaction.
        /// </summary>
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("merchant_reference")]
        public string MerchantReference { get; set; }
    }
}
