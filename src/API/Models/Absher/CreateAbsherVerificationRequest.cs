using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.Absher
{
    /// <summary>
    /// Verification request. Only the four properties with JsonProperty attributes have fixed lower
    /// camel case names on the wire.
    /// </summary>
    public class CreateAbsherVerificationRequest
    {
        /// <summary>
        /// The access token has no JsonProperty attribute and serializes under its C# name.
        /// </summary>
        public string AccessToken { get; set; }

        [JsonProperty("personIdType")] // Absher will be merged with Huawei attribute so we must set it with JsonProperty
        public int PersonIdType { get; set; }

        [JsonProperty("personId")]     // Absher will be merged with Huawei attribute so we must set it with JsonProperty
        public string PersonId { get; set; }

        [JsonProperty("nationalityCode")]  // Absher will be merged with Huawei attribute so we must set it with JsonProperty
        public string NationalityCode { get; set; }

        [JsonProperty("serviceName")]  // Absher will be merged with Huawei attribute so we must set it with JsonProperty
        public string ServiceName { get; set; }

        public string MSISDN { get; set; }
        public string ICCID { get; set; }
        /// <summary>
        /// Nullable, so a request can be made without an order.
        /// </summary>
        public int? OrderId { get; set; }
    }
}
