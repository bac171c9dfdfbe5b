/*
 * Input for a recharge: a required amount, a payment method, a contact phone and email, optional
 * plan ids and a purpose.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class RechargeOrderModel
    {
        [JsonProperty(Required = Required.Always)]
        public decimal Amount { get; set; }

        /// <summary>
        /// PaymentMethod is a public field rather than a property, which Newtonsoft.Json still
        /// reads and writes by default.
        /// </summary>
        public PaymentMethod PaymentMethod;

        public string PhoneNumber { get; set; }

        public string Email { get; set; }
        public int? SelectedPlanId { get; set; }

        public int? SelectedSecondaryPlanId { get; set; }
        public RechargePurpose RechargePurpose { get; set; }
    }
}
