/*
 * Request to check an acquisition promo code against an offering and its total price. Only
 * `PhoneNumber` is optional in the JSON.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class AcquisitionPromoCodeRequest
    {
        [JsonProperty(Required = Required.Always)]
        public string code { get; set; }
        public string PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string OfferingId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal totalPrice { get; set; }
    }
}
