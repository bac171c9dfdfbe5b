/*
 * Carries the inputs for a purchase signature. Amount, customer email, merchant reference and
 * return URL must be given, while language, extra data and payment id are optional.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class BuildPayfortPurchaseSignatureRequest
    {
        [JsonProperty(Required = Required.AllowNull)]
        public decimal Amount { get; set; }

        [Required]
        public string CustomerEmail { get; set; }

        public ServiceLanguage? Language { get; set; }

        [Required]
        public string MerchantReference { get; set; }

        [Required]
        public string ReturnUrl { get; set; }
    
        public string MerchantExtra { get; set; }
        /// <summary>
        /// When the JSON gives no value, this stays 0.
        /// </summary>
        public int PaymentId { get; set; }
    }
}
