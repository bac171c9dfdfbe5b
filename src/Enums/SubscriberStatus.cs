/*
 * Tracks subscriber state as a byte; the values 0 and 6 to 8 are unused.
 */
namespace TorroRex.Entities.Enums
{
    public enum SubscriberStatus : byte
    {
        Idle = 1,
        Active = 2,
        Baring = 3,
        Suspended = 4,
        PreDeactivate = 5,
        Deactive = 9,
        Canceled = 10
    }
}
