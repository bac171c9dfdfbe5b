/*
 * Request body for buying a top-up; only TopUpPlanId is required, and phone number and email may
 * be absent.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class CreateERechargeOrderModel
    {
        public PaymentMethod PaymentMethod;

        [JsonProperty(Required = Required.Always)]
        public int TopUpPlanId { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
    }
}
