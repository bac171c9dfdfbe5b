/*
 * Pairs a payment id with an adjustment. If either argument is null, the constructor returns
 * before setting anything. PaymentId then stays 0 and Adjustment stays null, even when the other
 * argument was supplied.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.Database.Models;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.DTO
{
    public class PaymentGCDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int PaymentId { get; set; }

        [Required]
        public AdjustmentDTO Adjustment { get; set; }

        public PaymentGCDTO(Payment payment, AdjustmentDTO adjustment)
        {
            if (payment == null || adjustment == null)
            {
                return;
            }

            this.PaymentId = payment.Id;
            this.Adjustment = adjustment;
        }
    }

}
