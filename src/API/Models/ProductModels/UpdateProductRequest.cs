/*
 * Update body: the shared product fields plus the id, which must appear in the JSON.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.ProductModels
{
    public class UpdateProductRequest : BaseProductRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
