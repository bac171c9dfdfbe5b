using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.ClientModels
{
    public class ClientDataDTO
    {
        /// <summary>
        /// Both fields must be present in the JSON; a false IsBrireroNumber still has to be sent.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PhoneNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsBrireroNumber { get; set; }
    }
}
