/*
 * Body for creating a promo code batch. It holds a name of up to 100 characters, a code prefix of
 * up to 20, the usage context, a default discount of 1 to 100 percent, an optional payment type, a
 * start value and an expiry value, and optional per-plan discount overrides.
 */
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class CreateBatchRequest
    {
        [Required]
        [StringLength(100)]
        public string BatchName { get; set; }

        [Required]
        [StringLength(20)]
        public string Prefix { get; set; }

        [Required]
        public PromoCodeUsageContext UsageContext { get; set; }

        [Required]
        [Range(1, 100)]
        public decimal DefaultDiscountPercentage { get; set; }
        public PaymentType? PaymentType { get; set; }
        [Required]
        public DateTime StartDate { get; set; }

        [Required]
        public DateTime ExpiryMonths { get; set; }

        /// <summary>
        /// Starts as an empty list, so a body that omits PlanDiscounts yields no overrides instead
        /// of null.
        /// </summary>
        public List<BatchPlanDiscountRequest> PlanDiscounts { get; set; } = new List<BatchPlanDiscountRequest>();
    }

    public class BatchPlanDiscountRequest
    {
        /// <summary>
        /// Unlike the pool variant, OfferingId carries no Required attribute here, so a batch plan
        /// discount may leave it null.
        /// </summary>
        public string OfferingId { get; set; }

        [Required]
        public string DiscountedOfferId { get; set; }

        public string ToBeDeletedSecondaryOfferId { get; set; }

        [Required]
        public PromoCodePlanType PlanType { get; set; }

        [Required]
        [Range(1, 100)]
        public decimal DiscountPercentage { get; set; }
    }
}
