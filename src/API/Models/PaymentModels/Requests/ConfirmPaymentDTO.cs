/*
 * Holds a payment status together with the order id that the payment belongs to.
 */
using TorroRex.Entities.Enums;
using TorroRex.Entities.API.Models.Base;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class ConfirmPaymentDTO 
    {
        public PaymentStatus Status { get; set; }
        public string AssociatedOrderId { get; set; }
    }
}
