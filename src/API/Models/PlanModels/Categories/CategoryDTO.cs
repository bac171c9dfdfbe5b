/*
 * Describes a category with a single name. Newtonsoft deserialization throws when Id is missing
 * from the JSON, while Name is checked only by data-annotation validation.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PlanModels.Categories
{
    public class CategoryDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [Required]
        public string Name { get; set; }
        public int? ImageIdEN { get; set; }
        public int? ImageIdAR { get; set; }
        public string ImageUrlEN { get; set; }
        public string ImageUrlAR { get; set; }
    }
}
