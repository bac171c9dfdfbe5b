using Newtonsoft.Json;
using TorroRex.Entities.API.Models.PaymentModels.Base;
using TorroRex.Entities.API.Models.PaymentModels.Interfaces;
using TorroRex.Entities.API.Models.PaymentModels.Responses;
using TorroRex.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    /// <summary>
    /// https://docs.payfort.com/docs/ApplePay/build/index.html#sdk-token
    /// SDK Token creation request model
    /// </summary>
    public class CreateSdkTokenRequest : PayFortRequestBase, ICreateSdkToken
    {
        /// <summary>
        /// Service command and device id are signed in the request, and the response returns both
        /// as signature parts.
        /// </summary>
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
