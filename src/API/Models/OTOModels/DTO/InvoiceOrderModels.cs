/*
 * Two read shapes for invoice payment orders, both built from a stored OtoOrder and a separately
 * supplied price. The order's Note field serves as the invoice number and its MSISDN as the phone
 * number.
 */
using Newtonsoft.Json;
using NJsonSchema.Annotations;
using NJsonSchema;
using TorroRex.Entities.API.Models.PaymentModels.DTO;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class InvoiceOrderDetails
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [Required]
        public string OrderId { get; set; }
        [JsonProperty(Required = Required.Always)]
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime CreatedAt { get; set; }

        public string InvoiceNo { get; set; }
        [Required]
        public string PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        /// <summary>
        /// Id takes the numeric database id and OrderId takes the string order id. CreatedAt reads
        /// AddedDate.Value, so the order must carry an added date.
        /// </summary>
        public InvoiceOrderDetails(OtoOrder order, decimal price) {
            Id = order.Id;
            this.OrderId = order.OtoOrderId;

            this.InvoiceNo = order.Note;
            this.PhoneNumber = order.MSISDN;
            this.Price = price;
            this.CreatedAt = order.AddedDate.Value;
        }
    }
    public class InvoiceOrderView
    {
        [JsonProperty(Required = Required.Always)]
        public int OrderId { get; set; }
        [Required]
        public string AssociatedOrderId { get; set; }
        [Required]
        public string PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        [Required]
        public PaymentBaseDTO PaymentDetails { get; set; }
        public string InvoiceNo { get; set; }

        /// <summary>
        /// Here OrderId holds the numeric id and AssociatedOrderId the string one. PaymentDetails
        /// is not set by this constructor and stays null until the caller assigns it.
        /// </summary>
        public InvoiceOrderView(OtoOrder order, decimal price) {
            this.OrderId = order.Id;
            this.AssociatedOrderId = order.OtoOrderId;
            this.PhoneNumber = order.MSISDN;
            this.Price = price;
            this.InvoiceNo = order.Note;
        }
    }
}
