/*
 * Groups three byte-sized customer enums; this CustomerLevel differs from the one in
 * TorroRex.Entities.Enums, having None and lacking RealPostpaid.
 */
namespace TorroRex.Entities.Enums.Customer
{
    public enum CustomerLevel : byte
    {
        None = 0,
        Standard = 1,
        VIP = 2,
        VVIP = 3
    }

    public enum CustomerIdentityType : byte
    {
        Citizen = 1,
        Resident = 2,
        Visitor = 3
    }

    public enum ProfileType : byte
    {
        Regular = 0,
        Guest = 1,
        MBB = 2,
    }
}
