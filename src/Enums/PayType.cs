/*
 * Chooses paying on the spot (1) or charging the account (2).
 */
namespace TorroRex.Entities.Enums
{
    public enum PayType
    {
        PaymentOnSpot = 1,
        ChargeAccount = 2
    }
}
