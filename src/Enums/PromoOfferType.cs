/*
 * Marks a promo offer as targeting primary (1) or secondary (2) plans.
 */
namespace TorroRex.Entities.Enums
{
    public enum PromoOfferType
    {
        PrimaryPlan = 1,
        SecondaryPlan = 2
    }
}
