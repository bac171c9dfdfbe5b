/*
 * Interest create or edit data. Name needs a value, Status must be present in the JSON, and both
 * image ids are optional.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.InterestModels
{
    public class InterestDTO
    {
        public int Id { get; set; }
        
        [Required]
        public MultiString Name { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public ActiveStatus Status { get; set; }

        public int? EnglishImageId { get; set; }
        public int? ArabicImageId { get; set; }
    }
}
