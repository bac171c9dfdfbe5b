/*
 * Adds a plan-specific discount to an existing promo code batch. It names the plan offering, the
 * discounted offer, an optional secondary offer to remove, the plan type and a percentage.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class AddPlanDiscountRequest
    {
        [Required]
        public int BatchId { get; set; }

        [Required]
        public string OfferingId { get; set; }

        [Required]
        public string DiscountedOfferId { get; set; }

        public string ToBeDeletedSecondaryOfferId { get; set; }

        [Required]
        public PromoCodePlanType PlanType { get; set; }

        /// <summary>
        /// Range(1, 100) also rejects an omitted value, because it binds as 0.
        /// </summary>
        [Required]
        [Range(1, 100)]
        public decimal DiscountPercentage { get; set; }
    }
}
