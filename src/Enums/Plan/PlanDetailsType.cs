/*
 * Marks plan details as primary, secondary or default secondary, 1 to 3.
 */
namespace TorroRex.Entities.Enums.Plan
{
    public enum PlanDetailsType
    {
        PrimaryPlan = 1,
        SecondaryPlan = 2,
        DefaultSecondaryPlan = 3
    }
}
