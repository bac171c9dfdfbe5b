/*
 * Promo-code redemption request; the JSON must carry both PromoCode and Msisdn as non-null values.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class RedeemPromoCodeRequest
    {
        [JsonProperty(Required = Required.Always)]
        public string PromoCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Msisdn { get; set; }
    }
}
