/*
 * Tracks line termination progress from Pending 1 to Failed 4.
 */
namespace TorroRex.Entities.Enums
{
    public enum LineTerminationStatus
    {
        Pending = 1,
        Complete = 2,
        ChooseOffer = 3,
        Failed = 4
    }
}
