/*
 * Shared fields for creating and updating a third-party error message. Both message texts must
 * pass DataAnnotations validation, and the provider must be present in the JSON.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ThirdPartyErrorModels
{
    public class BaseThirdPartyErrorRequest
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string ErrorMessageEN { get; set; }
        
        [System.ComponentModel.DataAnnotations.Required]
        public string ErrorMessageAR { get; set; }
        
        /// <summary>
        /// Enum naming the third-party provider the messages belong to.
        /// </summary>
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public ThirdPartyProvider ThirdPartyProvider { get; set; }
    }
}
