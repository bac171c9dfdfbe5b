/*
 * Separates ordinary events (0) from ad revenue events (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum EventType : byte
    {
        Event = 0,
        AdRevenue = 1
    }
}
