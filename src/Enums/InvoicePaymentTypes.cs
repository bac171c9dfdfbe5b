/*
 * Splits invoice payment types into prepaid (0) and postpaid (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum InvoicePaymentTypes : byte
    {
        Prepaid = 0,
        Postpaid = 1
    }
}
