/*
 * Pairs an order id with its client-facing OrderStatus, and both are marked required when
 * serialized.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Extensions;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class OrderStatusView
    {
        [Required]
        public string OrderId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public OrderStatus OrderStatus { get; set; }
    }
}
