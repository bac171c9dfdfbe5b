/*
 * Tracks a sent SMS from Created 0 to Failed 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum SentSmsStatus : byte
    {
        Created = 0,
        SentToServer = 1,
        Delivered = 2,
        Failed = 3
    }
}
