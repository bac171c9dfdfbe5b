/*
 * Marks where an item originates, with None as zero.
 */
namespace TorroRex.Entities.Enums
{
    public enum OriginType : byte
    {
        None = 0,
        Addon = 1,
        GlobalPlan = 2
    }
}
