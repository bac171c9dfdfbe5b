/*
 * Marks an ongoing order as started (0) or finished (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum OngoingOrderStatus
    {
        Started = 0,
        Finished = 1
    }
}
