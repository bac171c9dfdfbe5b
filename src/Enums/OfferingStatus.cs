/*
 * Tracks an offering's lifecycle from Draft 0 to Retirement 4.
 */
namespace TorroRex.Entities.Enums
{
    public enum OfferingStatus : byte
    {
        Draft = 0,
        Test = 1,
        Release = 2,
        Suspend = 3,
        Retirement = 4
    }
}
