/*
 * Pairs a payment id with the postpaid payment it settles. The object is either built directly
 * through the two-argument constructor or filled by a deserializer through the empty one.
 */
using Newtonsoft.Json;
using TorroRex.Common.Helpers;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.API.Models.PaymentModels.Requests;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.DTO
{
    public class InvoicePaymentDTO
    {
        /// <summary>
        /// The key must appear in the JSON, even though the attribute lets its value be null.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public int PaymentId { get; set; }
        [Required]
        public PostpaidPaymentDTO Invoice { get; set; }
        
        public InvoicePaymentDTO(int paymentId, PostpaidPaymentDTO postpaidPayment)
        {
            PaymentId = paymentId;
            Invoice = postpaidPayment;
        }

        public InvoicePaymentDTO()
        {
        }
    }
}
