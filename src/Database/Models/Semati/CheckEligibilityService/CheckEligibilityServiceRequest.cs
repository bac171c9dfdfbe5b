/*
 * Request body for the eligibility check, adding the mobile, operator and person parts to the API
 * key and request type from BaseSematiRequest.
 */
using TorroRex.Entities.Database.Models.Semati.IndividualService;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.CheckEligibilityService
{
    public class CheckEligibilityServiceRequest : BaseSematiRequest
    {
        /// <summary>
        /// Under the mobileNumber key this sends a nested MobileModel object, not a plain number
        /// string.
        /// </summary>
        [JsonPropertyName("mobileNumber")]
        public MobileModel Mobile { get; set; }

        [JsonPropertyName("operator")]
        public OperatorModel Operator { get; set; }

        [JsonPropertyName("person")]
        public PersonModel Person { get; set; }
    }
}
