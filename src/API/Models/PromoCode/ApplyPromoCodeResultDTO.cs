/*
 * Order summary extended with nullable promo fields: whether a code applied, the original price,
 * the percentage and the discount.
 */
using TorroRex.Entities.API.Models.OrderSummaryModels;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class ApplyPromoCodeResultDTO : OrderSummaryResponse
    {
        public bool? isPromoCode { get; set; }
        public decimal? originalPrice { get; set; }
        public decimal? percentage { get; set; }
        public decimal? discount { get; set; }
    }
}
