/*
 * The shared code is limited to 50 characters and can be used up to MaxUsageCount times. The pool
 * also carries a default discount, an optional package prefix, an optional payment type, an expiry
 * value and optional plan restrictions.
 */
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PromoCode
{
    /// <summary>
    /// Request to create a pool of promo codes with a single shared code
    /// </summary>
    public class CreatePoolRequest
    {
        [Required]
        [StringLength(100)]
        public string PoolName { get; set; }

        [Required]
        [StringLength(50)]
        public string Code { get; set; }

        [Required]
        public PromoCodeUsageContext UsageContext { get; set; }

        /// <summary>
        /// Range(1, int.MaxValue) demands at least one use, so 0, an omitted value or a negative
        /// count fails validation.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue)]
        public int MaxUsageCount { get; set; }

        [Required]
        [Range(1, 100)]
        public decimal DefaultDiscountPercentage { get; set; }

        /// <summary>
        /// Optional, but when given it may be at most 50 characters.
        /// </summary>
        [StringLength(50)]
        public string ValidPackagePrefix { get; set; }
        public PaymentType? PaymentType { get; set; }

        [Required]
        public DateTime ExpiryMonths { get; set; }

        // Optional: Add plan-specific restrictions
        public List<PoolPlanDiscountRequest> PlanRestrictions { get; set; } = new List<PoolPlanDiscountRequest>();
    }

    /// <summary>
    /// Plan discount configuration for pool codes
    /// </summary>
    public class PoolPlanDiscountRequest
    {
        /// <summary>
        /// Here OfferingId is required, whereas the batch plan discount leaves it optional.
        /// </summary>
        [Required]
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
