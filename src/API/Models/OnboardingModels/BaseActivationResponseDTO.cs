/*
 * Shared activation result: an order id and a success flag, both marked as required JSON
 * properties.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OnboardingModels
{
    public class BaseActivationResponseDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int OrderId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool ActivationSuccessfull { get; set; }
    }
}
