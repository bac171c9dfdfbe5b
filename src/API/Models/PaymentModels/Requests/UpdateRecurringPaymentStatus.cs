/*
 * Enables or disables a recurring payment by id; both keys must be present in the JSON.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class UpdateRecurringPaymentStatus
    {
        [JsonProperty(Required = Required.AllowNull)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public bool IsEnabled { get; set; }
    }
}
