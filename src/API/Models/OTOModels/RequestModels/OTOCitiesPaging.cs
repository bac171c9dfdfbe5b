/*
 * Optional page and limit query for listing cities from OTO, sent as page and limit.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class OTOCitiesPaging : BaseOTORequest
    {
        [JsonProperty("page")]
        public int? Page { get; set; }
        [JsonProperty("limit")]
        public int? Limit { get; set; }
    }
}
