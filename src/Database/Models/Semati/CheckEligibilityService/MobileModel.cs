/*
 * Mobile part of Semati requests: the inherited msisdnType plus an integer subscription type.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.CheckEligibilityService
{
    public class MobileModel : BaseMobileModel
    {
        [JsonPropertyName("subscriptionType")]
        public int SubscriptionType { get; set; }
    }
}
