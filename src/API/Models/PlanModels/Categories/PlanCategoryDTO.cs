/*
 * Category model built from the database entity, adding an Id that JSON input must supply.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.PlanModels.Categories
{
    public class PlanCategoryDTO: BasePlanCategoryRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        public PlanCategoryDTO(PlanCategory category)
        {
            // A null category yields an object with Id 0 and every name and image field null.
            if (category == null)
                return;

            Id = category.Id;
            NameEN = category.NameEN;
            NameAR = category.NameAR;
            ImageIdEN = category.ImageIdEN;
            ImageIdAR = category.ImageIdAR;
            ImageUrlAR = category.ImageUrlAR;
            ImageUrlEN = category.ImageUrlEN;
        }
    }
}
