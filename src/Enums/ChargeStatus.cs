/*
 * Marks a money movement as a charge (0) or a refund (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum ChargeStatus
    {
        Charge = 0,
        Refund = 1
    }
}
