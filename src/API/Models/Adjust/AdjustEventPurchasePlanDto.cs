/*
 * Rebuilds a plan-purchase event from its stored record: the base takes the common columns, then
 * the stored callback-params text is deserialized as plan params and its plan name, offer,
 * payment, value and plan type are copied out.
 */
using System.Text.Json;
using EntityDbModel = TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventPurchasePlanDto : AdjustEventDto
    {
        public string OfferId { get; set; }
        public string PlanName { get; set; }
        public AdjustEventPurchasePlanDto(EntityDbModel.AdjustEvent adjustEvent)
            : base(adjustEvent)
        {
            var parameters = JsonSerializer.Deserialize<AdjustEventPurchasePlanCallbackParams>(adjustEvent.CallbackParams);
            PlanName = parameters?.PlanName;
            OfferId = parameters?.OfferId;
            PaymentMethod = parameters?.PaymentMethod;
            Value = parameters?.Value;
            PlanType = parameters.PlanType;
        }
    }
}
