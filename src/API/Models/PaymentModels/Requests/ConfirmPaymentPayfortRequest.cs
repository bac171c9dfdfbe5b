using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    /// <summary>
    /// Query request to Payfort; no fields carry signature markers.
    /// </summary>
    public class ConfirmPaymentPayfortRequest : PayFortRequestBase
    {
        [Required]
        [JsonProperty("query_command")]
        public string QueryCommand { get; set; }

        /// <summary>
        /// Must match the reference used when the purchase was made, so the query finds that
        /// transaction.
        /// </summary>
        [Required]
        [JsonProperty("merchant_reference")]
        public string MerchantReference { get; set; }
    }
}
