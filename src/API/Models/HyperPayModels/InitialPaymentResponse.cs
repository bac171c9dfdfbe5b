/*
 * Checkout response that also returns the recurring payment id.
 */
using TorroRex.Entities.API.Models.HyperPayModels;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class InitialPaymentResponse : CheckOutResponse
    {
        public int RecurringPaymentId { get; set; }
        /// <summary>
        /// Implicitly runs the parameterless base constructor and then sets the inherited fields
        /// itself. The hyperPayId argument becomes CheckoutId.
        /// </summary>
        public InitialPaymentResponse(int paymentId, string merchantReference, string clientEmail, string hyperPayId, int recurringPaymentId)
        {
            this.PaymentId = paymentId;
            this.MerchantReference = merchantReference;
            this.ClientEmail = clientEmail;
            this.CheckoutId = hyperPayId;
            this.RecurringPaymentId = recurringPaymentId;
        }
    }
}
