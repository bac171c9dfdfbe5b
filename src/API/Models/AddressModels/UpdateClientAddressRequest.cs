/*
 * Update request: the shared address fields plus the `Id` of the address being changed.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.AddressModels
{
    public class UpdateClientAddressRequest : BaseClientAddressRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
