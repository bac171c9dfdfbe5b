/*
 * Picks how something is distributed, numbered 1 to 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum DistributionMethod : byte
    {
        MembershipId = 1,
        Post = 2,
        PromoCode = 3
    }
}
