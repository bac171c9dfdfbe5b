/*
 * Base of the OTO responses, carrying the success flag shared by the derived responses.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.ResponseModels
{
    public class BaseOTOResponse
    {
        [JsonProperty("success")]
        public bool Success { get; set; }
    }
}
