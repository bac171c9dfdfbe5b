/*
 * Rebuilds a roaming-subscription event from its stored record: the base takes the common columns,
 * then the stored callback-params text is deserialized as roaming params. Its country, operator,
 * category, bundle name and offer are copied out, together with payment method, value and plan
 * type.
 */
using System.Text.Json;
using EntityDbModel = TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventRoamingSubscribeDto : AdjustEventDto
    {
        public string Country { get; set; }
        public string Operator { get; set; }
        public string RoamingCat { get; set; }
        public string RomaingBundleName { get; set; }
        public string OfferId { get; set; }
        public AdjustEventRoamingSubscribeDto(EntityDbModel.AdjustEvent adjustEvent)
            : base(adjustEvent)
        {
            // The property names here, including RomaingBundleName, must match the roaming params
            // type for System.Text.Json to fill them.
            var parameters = JsonSerializer.Deserialize<AdjustEventRoamingSubscribeCallbackParams>(adjustEvent.CallbackParams);
            Country = parameters?.Country;
            Operator = parameters?.Operator;
            RoamingCat = parameters?.RoamingCat;
            RomaingBundleName = parameters?.RomaingBundleName;
            OfferId = parameters?.OfferId;
            PaymentMethod = parameters?.PaymentMethod;
            Value = parameters?.Value;
            PlanType = parameters.PlanType;
        }
    }
}
