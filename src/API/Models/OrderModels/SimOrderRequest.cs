/*
 * A SIM order. The delivery type, number tier and SIM type must appear in JSON, and the MSISDN is
 * validated as required. DeliveryAddress itself is not marked required. Inside an address, every
 * field except District is marked required.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OrderModels
{
    public class SimOrderRequest
    {
        [JsonProperty(Required = Required.Always)]
        public PickupType DeliveryType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public NumberTiers NumberTier { get; set; }
        [JsonProperty(Required = Required.Always)]
        public SimType SimType { get; set; }
        [Required]
        public string MSISDN { get; set; }
        public DeliveryAddress DeliveryAddress { get; set; }
    }

    public class DeliveryAddress
    {
        [Required]
        public string City { get; set; }
        [Required]
        public string Street { get; set; }
        [Required]
        public string Address { get; set; }
        public string District { get; set; }
        [Required]
        public string ZipCode { get; set; }
    }

}
