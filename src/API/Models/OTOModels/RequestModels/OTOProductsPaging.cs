/*
 * Product paging sent as currentPage and pageSize, defaulting to the first page of 100 products.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class OTOProductsPaging : BaseOTORequest
    {
        [JsonProperty("currentPage")]
        public int? Page { get; set; } = 1;
        [JsonProperty("pageSize")]
        public int? Limit { get; set; } = 100;
    }
}
