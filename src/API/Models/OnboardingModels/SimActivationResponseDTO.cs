/*
 * Activation result with one external order id, which is required in JSON, plus an optional error
 * text.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OnboardingModels
{
    public class SimActivationResponseDTO : BaseActivationResponseDTO
    {
        [JsonProperty(Required = Required.Always)]
        public string HuaweiOrderId { get; set; }
        public string Error { get; set; }
    }
}
