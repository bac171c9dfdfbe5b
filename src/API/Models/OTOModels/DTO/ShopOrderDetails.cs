/*
 * Builds the details of a shop order from a stored OtoOrder, a ready address, the client's name, a
 * total and the purchased items. It rounds the total, takes the creation date from the order and
 * maps the stored status to the client-facing OrderStatus.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class ShopOrderDetails
    {
        [Required]
        public string OrderId { get; set; }

        [Required]
        public string PhoneNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal TotalPrice { get; set; }

        [JsonProperty(Required = Required.Always)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.None)]
        public DateTime CreatedAt { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public OrderStatus Status { get; set; }

        [Required]
        public string ClientName { get; set; }

        /// <summary>
        /// PurchasesDetails and Address have no setter, so only the constructor can fill them.
        /// </summary>
        [Required]
        public IEnumerable<PurchaseDetailsDTO> PurchasesDetails { get; }
        
        [Required]
        public AddressDto Address { get; }

        public ShopOrderDetails(OtoOrder order, AddressDto address, string clientName, decimal totalPrice, IEnumerable<PurchaseDetailsDTO> purchasesDetails)
        {
            // If either the order or the address is null, the constructor returns at once and
            // every field keeps its default: strings null, TotalPrice 0, and the collections null.
            if (order == null || address == null){
                return;
            }
            OrderId = order.OtoOrderId;
            PhoneNumber = order.MSISDN;
            ClientName = clientName;
            // Math.Round uses banker's rounding by default, so 12.345 becomes 12.34 and 12.355
            // becomes 12.36.
            TotalPrice = Math.Round(totalPrice, 2);
            CreatedAt = order.AddedDate.Value;
            Address = address;
            PurchasesDetails = purchasesDetails;
            // MapOtoStatus turns the stored OrderOtoStatus into the client-facing OrderStatus.
            Status = order.Status.MapOtoStatus();
        }

    }
}
