/*
 * Only a payment's status and amount. A null payment gives the enum's zero status and an amount of
 * 0, the same as the parameterless constructor.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PaymentModels.DTO
{
    public class PaymentDetailsDTO
    {
        public PaymentStatus PaymentStatus { get; set; }
        public decimal Amount { get; set; }

        public PaymentDetailsDTO() { }

        public PaymentDetailsDTO(Payment payment)
        {
            if (payment == null)
            {
                return;
            }

            this.PaymentStatus = payment.Status;
            this.Amount = payment.Amount;
        }
    }
}
