/*
 * Pair of result code and description, read from the code and description JSON keys.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class HyperPayResult
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
