/*
 * Update input; unlike create, it must carry the Id of the category to change.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.PlanModels.Categories
{
    public class UpdatePlanCategoryRequest : BasePlanCategoryRequest
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
