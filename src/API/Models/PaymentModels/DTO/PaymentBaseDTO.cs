/*
 * A minimal payment reference: id, merchant reference and client email. PaymentId must be present
 * in JSON, and the two strings are validated as required. The parameterless constructor leaves
 * them null for serializers and subclasses.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.DTO
{
    public class PaymentBaseDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int PaymentId { get; set; }
        [Required]
        public string MerchantReference { get; set; }
        [Required]
        public string ClientEmail { get; set; }

        public PaymentBaseDTO() { }

        public PaymentBaseDTO(int paymentId, string merchantReference, string clientEmail)
        {
            PaymentId = paymentId;
            MerchantReference = merchantReference;
            ClientEmail = clientEmail;
        }
    }

}
