/*
 * Tag payload whose Name holds both language versions in one MultiString. Name must pass
 * DataAnnotations validation, and Status must appear in the JSON.
 */
using System.ComponentModel.Design;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.TagModels
{
    public class TagDTO
    {
        public int Id { get; set; }
        
        [System.ComponentModel.DataAnnotations.Required]
        public MultiString Name { get; set; }
        
        [JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public ActiveStatus Status { get; set; }
    }
}
