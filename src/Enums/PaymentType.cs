/*
 * Lists payment types; None is 99, leaving Prepaid as the zero default.
 */
namespace TorroRex.Entities.Enums
{
    public enum PaymentType : byte
    {
        None = 99,
        Prepaid = 0,
        Postpaid = 1,
        Hybrid = 2
    }
}
