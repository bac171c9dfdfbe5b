/*
 * Rebuilds a recharge event from its stored record: the base takes the common columns, then the
 * stored callback-params text is deserialized as recharge params and its recharge type, party,
 * payment, value and plan type are copied out.
 */
using System.Text.Json;
using EntityDbModel = TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventRechargeDto : AdjustEventDto
    {
        public string RechargeType { get; set; }
        public string RechargeParty { get; set; }
        public AdjustEventRechargeDto(EntityDbModel.AdjustEvent adjustEvent)
            : base(adjustEvent)
        {
            var parameters = JsonSerializer.Deserialize<AdjustEventRechargeCallbackParams>(adjustEvent.CallbackParams);
            RechargeType = parameters?.RechargeType;
            RechargeParty = parameters?.RechargeParty;
            PaymentMethod = parameters?.PaymentMethod;
            Value = parameters?.Value;
            PlanType = parameters.PlanType;
        }
    }
}
