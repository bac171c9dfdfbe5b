/*
 * Says whether a recharge buys a plan (0) or a custom amount (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum RechargePurpose
    {
        PlanSubscription = 0,
        CustomAmount = 1
    }
}
