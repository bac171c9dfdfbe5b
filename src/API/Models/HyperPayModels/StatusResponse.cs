using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    /// <summary>
    /// Status reply that adds payment brand, amount and currency to the base response fields.
    /// </summary>
    public  class StatusResponse : BaseHyperPayResponse
    {
        [JsonProperty("paymentType")]
        public new string PaymentType { get; set; }

        [JsonProperty("paymentBrand")]
        public string PaymentBrand { get; set; }

        [JsonProperty("amount")]
        public string Amount { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }
    }
}
