/*
 * Ranks customers 1 to 4; zero, the default, has no member.
 */
namespace TorroRex.Entities.Enums
{
    public enum CustomerLevel : byte
    {
        Normal = 1,
        VIP = 2,
        VVIP = 3,
        RealPostpaid = 4
    }
}
