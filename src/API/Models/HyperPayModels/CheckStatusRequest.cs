/*
 * Status check body carrying only an encrypted string under the encryptedBody key.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HyperPayModels
{
    public class CheckStatusRequest
    {
        [JsonProperty("encryptedBody")]
        public string EncryptedBody { get; set; }
    }

}
