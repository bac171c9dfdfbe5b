/*
 * Activation result with a list of external order ids and an optional error text. The list is
 * marked required, so serializing it as null throws.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.OnboardingModels
{
    public class ExtraSimActivationResponseDTO : BaseActivationResponseDTO
    {
        [JsonProperty(Required = Required.Always)]
        public List<string> HuaweiOrderIds { get; set; }
        public string Error { get; set; }
    }
}
