/*
 * Verification info whose JSON names differ from the property names: transId, iss, aud, PersonId,
 * ServiceName, status, iat and exp map onto descriptive properties. iat and exp stay raw strings.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.Absher
{
    public class CreateAbshserInfoResponse
    {
        [JsonProperty("transId")]
        public string TransactionId { get; set; }

        [JsonProperty("iss")]
        public string Issuer { get; set; }

        [JsonProperty("aud")]
        public string Aud { get; set; }

        /// <summary>
        /// The JSON PersonId field is stored in BoarderId.
        /// </summary>
        [JsonProperty("PersonId")]
        public string BoarderId { get; set; }
        
        [JsonProperty("ServiceName")]
        public string ServiceName { get; set; }

        [JsonProperty("status")]
        public string VerificationStatus { get; set; }

        [JsonProperty("iat")]
        public string CreatedDateTime { get; set; }

        [JsonProperty("exp")]
        public string EndDateTime { get; set; }
    }
}
