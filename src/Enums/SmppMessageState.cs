/*
 * Lists SMPP message states as a short: None is 0 and the rest run 1 to 8.
 */
namespace TorroRex.Entities.Enums
{
    public enum SmppMessageState : short
    {
        None = 0,
        Enroute = 1,
        Delivered = 2,
        Expired = 3,
        Deleted = 4,
        Undeliverable = 5,
        Accepted = 6,
        Unknown = 7,
        Rejected = 8
    }
}
