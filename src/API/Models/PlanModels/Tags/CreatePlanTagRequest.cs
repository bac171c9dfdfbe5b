/*
 * Uses the shared tag fields unchanged to create a tag.
 */
namespace TorroRex.Entities.API.Models.PlanModels.Tags
{
    public class CreatePlanTagRequest : BasePlanTagRequest
    {
    }
}
