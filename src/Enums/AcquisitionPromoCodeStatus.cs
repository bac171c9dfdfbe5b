/*
 * Promo code lifecycle states numbered from 1, so default zero is none of them.
 */
namespace TorroRex.Entities.Enums
{
    public enum AcquisitionPromoCodeStatus
    {
        Applied = 1,
        Redeemed = 2,
        Paid = 3,
        Activated = 4,
        Canceled = 5
    }
}
