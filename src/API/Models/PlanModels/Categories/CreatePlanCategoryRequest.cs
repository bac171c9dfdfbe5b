/*
 * Create input adds nothing to the shared category request fields.
 */
namespace TorroRex.Entities.API.Models.PlanModels.Categories
{
    public class CreatePlanCategoryRequest : BasePlanCategoryRequest 
    {
    }
}
