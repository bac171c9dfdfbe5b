/*
 * Marks a promo code plan as primary (1) or secondary (2).
 */
namespace TorroRex.Entities.Enums
{
    public enum PromoCodePlanType : byte
    {
        Primary = 1,
        Secondary = 2
    }
}
