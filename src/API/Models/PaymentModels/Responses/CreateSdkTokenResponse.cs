/*
 * Maps the SDK token reply; all three of its own fields are required and marked as signature
 * parts.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Base;
using TorroRex.Entities.API.Models.PaymentModels.Interfaces;
using TorroRex.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Responses
{
    /// <summary>
    /// https://docs.payfort.com/docs/ApplePay/build/index.html#sdk-token
    /// SDK Token creation response model
    /// </summary>
    public class CreateSdkTokenResponse : PayFortResponseBase, ICreateSdkToken
    {
        /// <summary>
        /// The token is the only field here that CreateSdkTokenRequest lacks; service command and
        /// device id mirror that request's properties, and both classes share ICreateSdkToken.
        /// </summary>
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("sdk_token")]
        public string SdkToken { get; set; }

        [Required]
        [PayfortSignaturePart]
        [JsonProperty("service_command")]
        public string ServiceCommand { get; set; }

        [Required]
        [PayfortSignaturePart]
        [JsonProperty("device_id")]
        public string DeviceId { get; set; }
    }
}
