/*
 * Store update payload: the base store fields plus an Id that must appear in the JSON.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.StoreModels
{
    public class UpdateStoreRequest : BaseStoreEntityRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
