/*
 * Byte-backed on/off flag, where the default zero reads as Inactive.
 */
namespace TorroRex.Entities.Enums
{
    public enum ActiveStatus : byte
    {
        Inactive = 0,
        Active = 1
    }
}
