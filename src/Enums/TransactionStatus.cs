/*
 * Tracks a transaction from CREATED 0 to DECLINED 5.
 */
namespace TorroRex.Entities.Enums
{
    public enum TransactionStatus : byte
    {
        CREATED = 0,
        CONFIRMED = 1,
        REJECTED = 2,
        COMPLETED = 3,
        REVERSED = 4,
        DECLINED = 5
    }
}
