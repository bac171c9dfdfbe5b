/*
 * Wraps a single string of secondary-plan details for transport.
 */
namespace TorroRex.Entities.API.Models.PlanModels
{
    public class SecondaryPlanDetailsDto
    {
        public string SecondaryPlanDetails { get; set; }
    }
}
