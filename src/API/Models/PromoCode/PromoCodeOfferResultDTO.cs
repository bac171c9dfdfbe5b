/*
 * Promo offer list returned for a code. IsPromoCode starts as true, and DaysLeftForNextOffer stays
 * null unless a caller sets it.
 */
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.Database.Models;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class PromoCodeOfferResultDTO
    {
        public List<PromoOfferInfoDTO> PromoOfferInfo { get; set; }

        public bool IsPromoCode { get; set; } = true;

        public int? DaysLeftForNextOffer { get; set; }
    }
}
