/*
 * Fields shared by the payment gateway messages, each bound to the gateway's snake_case JSON name.
 * Language, access code, merchant identifier and merchant extra are tagged PayfortSignaturePart.
 * HashedSignature, which is serialized as signature, is not tagged.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Attributes;

namespace TorroRex.Entities.API.Models.PaymentModels.Base
{
    public abstract class PayFortQueryBase
    {
        [PayfortSignaturePart]
        [JsonProperty("language")]
        public string Language { get; set; }
        [PayfortSignaturePart]
        [JsonProperty("access_code")]
        public string access_code { get; set; }
        [PayfortSignaturePart]
        [JsonProperty("merchant_identifier")]
        public string merchant_identifier { get; set; }
        [PayfortSignaturePart]
        [JsonProperty("merchant_extra")]
        public string merchant_extra { get; set; }
        [JsonProperty("signature")]
        public string HashedSignature { get; set; }
    }
}
