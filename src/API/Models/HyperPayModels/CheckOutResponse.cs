/*
 * Checkout result returned to the caller: the payment base fields plus the HyperPay checkout id.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.HyperPayModels;
using TorroRex.Entities.API.Models.PaymentModels.DTO;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class CheckOutResponse : PaymentBaseDTO
    {
        public string CheckoutId { get; set; }

        public CheckOutResponse() { }

        /// <summary>
        /// The hyperPayId argument becomes CheckoutId; the other arguments fill inherited
        /// PaymentBaseDTO properties.
        /// </summary>
        public CheckOutResponse(int paymentId, string merchantReference, string clientEmail, string hyperPayId) 
        {
            this.PaymentId = paymentId;
            this.MerchantReference = merchantReference;
            this.ClientEmail = clientEmail;
            this.CheckoutId = hyperPayId;
        }
    }

}
