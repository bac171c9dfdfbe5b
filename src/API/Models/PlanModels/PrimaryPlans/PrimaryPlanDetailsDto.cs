/*
 * Wraps a single string of primary-plan details for transport.
 */
namespace TorroRex.Entities.API.Models.PlanModels.PrimaryPlans
{
  public  class PrimaryPlanDetailsDto
    {
        public string PrimaryPlanDetails { get;set;}
    }
}
