/*
 * Store type update payload: the base fields plus an Id required in the JSON.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.StoreTypeModels
{
    public class UpdateStoreTypeRequest : BaseStoreTypeEntityRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
