/*
 * Health check reply from OTO, with a status string beside the success flag.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.ResponseModels
{
    public class HealthCheckResponse : BaseOTOResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
