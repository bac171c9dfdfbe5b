/*
 * Adds the response message, response code and status to the shared fields. Each is validated as
 * required, tagged PayfortSignaturePart like the four inherited fields, and bound to its
 * snake_case JSON name.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Attributes;

namespace TorroRex.Entities.API.Models.PaymentModels.Base
{
    public abstract class PayFortResponseBase : PayFortQueryBase
    {
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("response_message")]
        public string ResponseMessage { get; set; }
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("response_code")]
        public string ResponseCode { get; set; }
        [Required]
        [PayfortSignaturePart]
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
