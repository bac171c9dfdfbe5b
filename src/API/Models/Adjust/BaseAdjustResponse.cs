/*
 * Generic status and error strings, mapped from lowercase JSON keys.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class BaseAdjustResponse
    {
        [JsonProperty("status")]
        public string status { get; set; }


        [JsonProperty("error")]
        public string error { get; set; }
    }
}
