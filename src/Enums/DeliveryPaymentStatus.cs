/*
 * Tracks a delivery payment's outcome, with PaymentPending as the zero default.
 */
namespace TorroRex.Entities.Enums
{
    public enum DeliveryPaymentStatus : byte
    {
        PaymentPending = 0,
        PaymentCompleted = 1,
        PaymentFailed = 2,
        PaymentRefunded = 3
    }
}
