/*
 * Payment summary built from a Payment entity. The constructor copies the id, status, amount and
 * merchant reference. Title and the inherited ClientEmail stay null, since the implicit base
 * constructor sets nothing.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PaymentModels.DTO
{
    public class PaymentDTO : PaymentBaseDTO
    {
        public string Title { get; set; }
        public PaymentStatus Status { get; set; }
        public decimal Amount { get; set; }

        public PaymentDTO() { }

        public PaymentDTO(Payment payment)
        {
            this.PaymentId = payment.Id;
            this.Status = payment.Status;
            this.Amount = payment.Amount;
            this.MerchantReference = payment.MerchantReference;
        }
    }
}
