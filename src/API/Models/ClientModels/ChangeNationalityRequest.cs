/*
 * Request body naming a client and the nationality to set; Newtonsoft rejects JSON that omits
 * either field.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.ClientModels
{
    public class ChangeNationalityRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int ClientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int SematiNationalityId { get; set; }
    }
}
