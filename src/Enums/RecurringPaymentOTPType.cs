/*
 * Lists recurring payment OTP kinds; after the explicit 1, the rest take 2 to 4.
 */
namespace TorroRex.Entities.Enums
{
    public enum RecurringPaymentOTPType
    {
        Other = 0,
        CustomAmount_WithDate = 1,
        CustomAmount_WithoutDate,
        FullAmount_WithDate,
        FullAmount_WithoutDate
    }
}
