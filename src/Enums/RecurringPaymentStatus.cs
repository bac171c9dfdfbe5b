/*
 * Tracks recurring payment state with implicit values 0 to 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum RecurringPaymentStatus
    {
        Created = 0,
        ReadyForPayment,
        Failed,
        Disabled
    }
}
