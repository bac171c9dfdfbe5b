/*
 * Describes a payment to create for an order. It is either deserialized, which needs a non-empty
 * order id and the amount, method and system keys, or copied from a CreateOrderPaymentRequest.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.DTO;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class CreatePaymentRequest
    {
        [Required]
        public string AssociatedOrderId { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public decimal Amount { get; set; }        
        [JsonProperty(Required = Required.AllowNull)]
        public PaymentMethod PaymentMethod { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public PaymentSystemType PaymentSystemType { get; set; }
        public int? CommitmentId { get; set; }

        public CreatePaymentRequest()
        {
        }

        /// <summary>
        /// Only the order id, price, method and system are carried over; client, language and email
        /// are dropped, and CommitmentId stays null.
        /// </summary>
        public CreatePaymentRequest(CreateOrderPaymentRequest request)
        {
            AssociatedOrderId = request.OrderId;
            Amount = request.Price;
            PaymentMethod = request.PaymentMethod;
            PaymentSystemType = request.PaymentSystemType;
        }
    }
}
