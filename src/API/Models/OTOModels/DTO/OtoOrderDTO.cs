/*
 * Copies an OtoOrder into a DTO that keeps the raw OrderOtoStatus, delivery type, payment status
 * and bought item name. The OTO order id and the added date become OtoOrderId and CreatedAt.
 * Unlike the mobile views, no status mapping happens here. The date is written through the custom
 * DateTimeJsonConverter.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Extensions;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class OtoOrderDTO
    {
        public int Id { get; set; }
        public string OtoOrderId { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.None)]
        public DateTime? CreatedAt { get; set; }
        public int ClientId { get; set; }
        public OrderOtoStatus Status { get; set; }
        public PickupType DeliveryType { get; set; }
        public DeliveryPaymentStatus PaymentStatus { get; set; }
        public string BoughtItemName { get; set; }
        public OrderType Type { get; set; }

        public OtoOrderDTO(OtoOrder order)
        {
            // A null order leaves every field at its default (ids 0, strings and CreatedAt null,
            // enums at their zero value) without throwing.
            if (order == null)
            {
                return;
            }
            Id = order.Id;
            ClientId = order.ClientId;
            Status = order.Status;
            DeliveryType = order.DeliveryType;
            PaymentStatus = order.PaymentStatus;
            BoughtItemName = order.BoughtItemName;
            Type = order.Type;
            OtoOrderId = order.OtoOrderId;
            CreatedAt = order.AddedDate;
        }
    }
}
