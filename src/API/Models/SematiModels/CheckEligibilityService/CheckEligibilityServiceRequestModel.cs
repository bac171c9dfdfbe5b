/*
 * Eligibility check input. Newtonsoft.Json ignores PersonId and Nationality, so they are never
 * read from the body and have to be set in code.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SematiModels.CheckEligibilityService
{
    public class CheckEligibilityServiceRequestModel
    {
        [JsonIgnore]
        public string PersonId { get; set; }

        public int? PersonTypeId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public PaymentType SubscriptionType { get; set; }

        [JsonIgnore]
        public int? Nationality { get; set; }

        public IndividualServiceMsisdnType LineType { get; set; }

        /// <summary>
        /// ActionType stays Other unless the body supplies a value.
        /// </summary>
        public ActionType ActionType { get; set; } = ActionType.Other;
    }
}
