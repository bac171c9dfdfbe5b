/*
 * Carries a plan id with its offering id, its offering name and a sorting value.
 */
namespace TorroRex.Entities.API.Models.PlanModels.Tags
{
    public class SecondaryPlanTagView
    {
        public int Sorting { get; set; }
        public int PlanId { get; set; }
        public string OfferingId { get; set; }
        public string OfferingName { get; set; }
    }
}
