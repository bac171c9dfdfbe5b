/*
 * Asks to apply a promo code for a phone number in a given usage context.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class ApplyPromoCodeRequest
    {
        [Required]
        public string Code { get; set; }

        [Required]
        public string PhoneNumber { get; set; }

        [Required]
        public PromoCodeUsageContext UsageContext { get; set; }
        /// <summary>
        /// The plan offer, offering, port-in flag, extra SIM count and commitment id are all
        /// optional and default to null, false or 0.
        /// </summary>
        public string PlanOfferId { get; set; }
        public string OfferingId { get; set; }
        public bool IsMNP { get; set; }
        public int ExtraSimCount { get; set; }
        public int? CommitmentId { get; set; }
    }
}
