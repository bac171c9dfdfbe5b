/*
 * Order summary extended with a nullable promo flag, a percentage and a discount amount.
 */
using TorroRex.Entities.API.Models.OrderSummaryModels;

namespace TorroRex.Entities.API.Models.ReferralCode.DTO
{
    public class ReferralCodeDTO : OrderSummaryResponse
    {
        public bool? isPromoCode { get; set; }
        public decimal? percentage { get; set; }
        public decimal? discount { get; set; }
    }
}
