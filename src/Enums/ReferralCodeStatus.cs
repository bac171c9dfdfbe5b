/*
 * Tracks a referral code from Applied 1 to Canceled 5.
 */
namespace TorroRex.Entities.Enums
{
    public enum ReferralCodeStatus
    {
        Applied = 1,
        Redeemed = 2,
        Paid = 3,
        Activated = 4,
        Canceled = 5
    }
}
