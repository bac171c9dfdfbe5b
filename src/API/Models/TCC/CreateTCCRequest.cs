/*
 * Request body for creating a complaint record, serialized with Newtonsoft.Json. Each string
 * property is written under the camelCase field name given in its JsonProperty attribute, and
 * every field is a string.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.TCC
{
    public class CreateTCCRequest
    {
        [JsonProperty("reporterNumber")]
        public string ReporterNumber { get; set; }

        [JsonProperty("reportedIdentity")]
        public string ReportedIdentity { get; set; }

        [JsonProperty("typeOfComplaint")]
        public string TypeOfComplaint { get; set; }

        [JsonProperty("operatorTcn")]
        public string OperatorTcn { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// Rating and Feedback go out under the wire names serviceRating and serviceFeedback, so
        /// renaming these properties leaves the JSON unchanged.
        /// </summary>
        [JsonProperty("serviceRating")]
        public string Rating { get; set; }

        [JsonProperty("serviceFeedback")]
        public string Feedback { get; set; }

        [JsonProperty("contentType")]
        public string ContentType { get; set; }
    }
}
