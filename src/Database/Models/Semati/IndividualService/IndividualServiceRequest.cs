/*
 * Request body for the individual lookup. It reuses the person, mobile and operator models from
 * CheckEligibilityService, so any change to them affects both requests.
 */
using TorroRex.Entities.Database.Models.Semati.CheckEligibilityService;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models.Semati.IndividualService
{
    public class IndividualServiceRequest : BaseSematiRequest
    {
        [JsonPropertyName("person")]
        public PersonModel Person { get; set; }

        [JsonPropertyName("mobileNumber")]
        public MobileModel Mobile { get; set; }

        [JsonPropertyName("operator")]
        public OperatorModel Operator { get; set; }
    }
}
