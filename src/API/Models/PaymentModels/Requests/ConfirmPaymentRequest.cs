/*
 * Identifies the payment to confirm; the PaymentId key must appear in the JSON.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class ConfirmPaymentRequest
    {
        [JsonProperty(Required = Required.AllowNull)]
        public int PaymentId { get; set; }
    }
}
