/*
 * Body for submitting a port-in: the current number and operator id must both appear in the JSON,
 * while the OTP code may be omitted.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.Portability
{
    public class SubmitPortInApplication
    {
        [JsonProperty(Required = Required.Always)]
        public string CurrentMsisdn { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int CurrentOperatorId { get; set; }
        public string OtpCode { get; set; }
    }
}
