/*
 * Names a recurring payment and the new payment method and entity type for it; each of the three
 * keys must be present in the incoming JSON.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class ChangeRecurringPaymentInfoRequest
    {
        [JsonProperty(Required = Required.AllowNull)]
        public int RecurringPaymentId { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public PaymentMethod PaymentMethod { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public HyperPayEntityType EntityType { get; set; }
    }
}
