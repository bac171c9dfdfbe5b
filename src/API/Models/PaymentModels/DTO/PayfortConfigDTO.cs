/*
 * Picks one of two credential sets from a PayFortConfig according to the payment method. Callers
 * get a single access code and request/response phrase pair whichever method is used.
 */
using TorroRex.Common.Configuration;
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Models.PaymentModels.Responses;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PaymentModels.DTO
{
    public class PayfortConfigDTO
    {
        public string AccessCode { get; set; }
        public string ShaRequestPhrase { get; set; }
        public string ShaResponsePhrase { get; set; }

        public PayfortConfigDTO()
        {
        }

        public PayfortConfigDTO(PayFortConfig payFortConfig, PaymentMethod paymentMethod)
        {
            // A null config leaves all three properties null instead of throwing, so the caller
            // gets an object with no credentials in it.
            if (payFortConfig == null)
            {
                return;
            }

            switch (paymentMethod)
            {
                case PaymentMethod.CreditCard:
                    AccessCode = payFortConfig.AccessCode;
                    ShaRequestPhrase = payFortConfig.SHARequestPhrase;
                    ShaResponsePhrase = payFortConfig.SHAResponsePhrase;
                    break;
                case PaymentMethod.ApplePay:
                    AccessCode = payFortConfig.AppleAccessCode;
                    ShaRequestPhrase = payFortConfig.AppleSHARequestPhrase;
                    ShaResponsePhrase = payFortConfig.AppleSHAResponsePhrase;
                    break;
                // Any method other than credit card or Apple Pay throws, so adding a payment
                // method needs a new case here.
                default:
                    throw new KSAException(KSAExceptionCode.General.UnsupportedPaymentConfiguration, $"Setting configs for {paymentMethod} not implemented.", false);
            }
        }
    }
}
