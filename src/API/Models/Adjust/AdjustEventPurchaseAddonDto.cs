/*
 * Rebuilds an addon-purchase event from its stored record: the base constructor takes the common
 * columns, then the stored callback-params text is read back into the addon params type and its
 * addon, payment, value and plan fields are copied out.
 */
using System.Text.Json;
using EntityDbModel = TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventPurchaseAddonDto : AdjustEventDto
    {
        public string AddonType { get; set; }
        public string AddonName { get; set; }
        public string OfferId { get; set; }

        public AdjustEventPurchaseAddonDto(EntityDbModel.AdjustEvent adjustEvent)
            : base(adjustEvent)
        {
            // Read with System.Text.Json, so the stored text must match the addon callback-param
            // type's properties.
            var parameters = JsonSerializer.Deserialize<AdjustEventPurchaseAddonCallbackParams>(adjustEvent.CallbackParams);
            AddonType = parameters?.AddonType;
            AddonName = parameters?.AddonName;
            OfferId = parameters?.OfferId;
            PaymentMethod = parameters?.PaymentMethod;
            Value = parameters?.Value;
            PlanType = parameters.PlanType;
        }
    }
}
