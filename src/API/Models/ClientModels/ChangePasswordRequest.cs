/*
 * Request body carrying only a client id, which the JSON must contain.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.ClientModels
{
    public class ChangePasswordRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int ClientId { get; set; }
    }
}
