/*
 * Request for buying shop products: a payment method, an optional saved shipping address id and
 * the list of cart lines.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Extensions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CreateShopOrderModel
    {
        public PaymentMethod PaymentMethod;

        public int? ShippingAddressId { get; set; }
        /// <summary>
        /// A DataAnnotations check that model validation enforces, not Json.NET, so a missing list
        /// still deserializes as null.
        /// </summary>
        [Required]
        public List<CartItem> Purchases { get; set; }
    }

    /// <summary>
    /// Both members are required per line; Quantity has no range check here, so 0 or negative
    /// values pass deserialization.
    /// </summary>
    public class CartItem
    {
        [JsonProperty(Required = Required.Always)]
        public int ProductId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int Quantity { get; set; }
    }
}
