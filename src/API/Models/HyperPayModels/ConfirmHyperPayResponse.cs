/*
 * Payment confirmation result, with the payment id added as a string.
 */
using TorroRex.Entities.API.Models.PaymentModels.Requests;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class ConfirmHyperPayResponse : ConfirmPaymentDTO
    {
        public string PaymentId { get; set; }
    }
}
