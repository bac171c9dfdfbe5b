/*
 * Names number tiers as 1 to 7, with None as zero.
 */
namespace TorroRex.Entities.Enums
{
    public enum NumberTiers : byte
    {
        None = 0,
        Platinum = 1,
        Gold = 2,
        Silver = 3,
        Free = 4,
        Diamond = 5,
        Bronze = 6,
        Standard = 7
    }
}
