/*
 * Mobile line entry of a Semati individual request, written with System.Text.Json under the
 * camelCase keys in the attributes; SubscriptionType and IsDefault are dropped from the JSON when
 * null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.IndividualService
{
    public class MobileModel : BaseMobileModel
    {
        [JsonPropertyName("msisdn")]
        public string Msisdn { get; set; }

        [JsonPropertyName("subscriptionType")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public int? SubscriptionType { get; set; }

        /// <summary>
        /// Has no ignore condition of its own, unlike the two nullable properties around it.
        /// </summary>
        [JsonPropertyName("simList")]
        public IList<SimModel> SimList { get; set; }

        [JsonPropertyName("isDefault")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public bool? IsDefault { get; set; }

        [JsonPropertyName("oldOwnerId")]
        public string OldOwnerId { get; set; }
    }
}
