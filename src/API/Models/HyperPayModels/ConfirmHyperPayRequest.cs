/*
 * Confirmation body. Newtonsoft deserialization throws if the checkout id or the entity type is
 * missing from the JSON or null.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Requests;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class ConfirmHyperPayRequest
    {
        [JsonProperty(Required = Required.Always)]
        public string CheckoutId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public HyperPayEntityType EntityType { get; set; }
    }

}
