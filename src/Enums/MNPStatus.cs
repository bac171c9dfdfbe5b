/*
 * Tracks number porting steps as a byte, 1 to 8; zero has no member.
 */
namespace TorroRex.Entities.Enums
{
    public enum MNPStatus : byte
    {
        Ready = 1,
        AwaitingValidation = 2,
        AwaitingPortIn = 3,
        AwaitingPortOut = 4,
        PortOutRejected = 5,
        InProgress = 6,
        Cancelled = 7,
        Completed = 8
    }
}
