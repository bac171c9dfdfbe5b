/*
 * Result of a passcode check. Its verification status is required in the JSON.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.EarlyAccessCodeModels
{
    public class VerifyPasscodeDTO
    {
        [JsonProperty(Required = Required.Always)]
        public PasscodeVerificationStatus VerificationStatus { get; set; }
    }
}
