/*
 * Update request adding a required Id to the inherited fields.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.ThirdPartyErrorModels
{
    public class UpdateThirdPartyErrorRequest : BaseThirdPartyErrorRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
