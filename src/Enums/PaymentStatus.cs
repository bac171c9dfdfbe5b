/*
 * Tracks payment state as a byte, New 0 through NotRefunded 6.
 */
namespace TorroRex.Entities.Enums
{
    public enum PaymentStatus : byte
    {
        New = 0,
        Paid = 1,
        Failed = 2,
        Deleted = 3,
        Expired = 4,
        Refunded = 5,
        NotRefunded = 6
    }
}
