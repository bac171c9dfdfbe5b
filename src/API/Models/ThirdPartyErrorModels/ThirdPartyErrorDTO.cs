/*
 * Maps a stored ThirdPartyError entity to its API shape, one property to one property. Id and
 * ThirdPartyProvider are required in the JSON, and both message texts are marked required for
 * DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ThirdPartyErrorModels
{
    public class ThirdPartyErrorDTO
    {
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public ThirdPartyProvider ThirdPartyProvider { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string ErrorMessageEN { get; set; }
        
        [System.ComponentModel.DataAnnotations.Required]
        public string ErrorMessageAR { get; set; }

        public ThirdPartyErrorDTO(ThirdPartyError error)
        {
            // With a null entity every property keeps its default: Id 0, the enum's zero value and
            // null messages.
            if (error == null)
            {
                return;
            }
            
            this.Id                 = error.Id;
            this.ErrorMessageEN     = error.ErrorMessageEN;
            this.ErrorMessageAR     = error.ErrorMessageAR;
            this.ThirdPartyProvider = error.ThirdPartyProvider;
        }
    }
}
