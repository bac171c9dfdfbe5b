/*
 * Confirmation request that also names the recurring payment it completes.
 */
using TorroRex.Entities.API.Models.PaymentModels.Requests;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class CompleteInitialPaymentRequest : ConfirmHyperPayRequest
    {
        public int RecurringPaymentId { get; set; }
    }
}
