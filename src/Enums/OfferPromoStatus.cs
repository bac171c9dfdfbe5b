/*
 * Tracks an offer promo from Added 0 to Deleted 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum OfferPromoStatus
    {
        Added = 0,
        Redeemed = 1,
        Applied = 2,
        Deleted = 3
    }
}
