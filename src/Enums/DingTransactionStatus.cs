/*
 * Tracks a transaction's progress with implicit byte values 0 to 5.
 */
namespace TorroRex.Entities.Enums
{
    public enum DingTransactionStatus : byte
    {
        Submitted,
        Processing,
        Complete,
        Failed,
        Cancelled,
        Cancelling
    }
}
