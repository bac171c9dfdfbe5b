/*
 * Payment creation request extended with the HyperPay entity type to use.
 */
using TorroRex.Entities.API.Models.PaymentModels.Requests;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class CreateHyperPayRequest : CreatePaymentRequest
    {
        public HyperPayEntityType EntityType { get; set; }
    }
}
