using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Schema.Enums
{
    /// <summary>
    /// Values of columns OtoOrder.PaymentStatus (read as DeliveryPaymentStatus) and Payment.Status
    /// (read as PaymentStatus).
    /// </summary>
    public enum EnumPaymentStatus : byte
    {
        Pending = (byte)DeliveryPaymentStatus.PaymentPending,
        Cancelled = (byte)PaymentStatus.Failed
    }
}
