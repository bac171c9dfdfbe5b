/*
 * Marks the payment pay type as prepaid (1) or postpaid (2).
 */
namespace TorroRex.Entities.Enums
{
    public enum PaymentPayType
    {
        Prepaid = 1,
        Postpaid = 2
    }
}
