/*
 * Response views for a shared-code pool and its plan restrictions. Enum values such as usage
 * context, payment type and plan type are carried as strings.
 */
using TorroRex.Entities.Database.Models;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PromoCode
{
    /// <summary>
    /// Pool response DTO
    /// </summary>
    public class PromoCodePoolDTO
    {
        public int Id { get; set; }
        public string PoolName { get; set; }
        public string Code { get; set; }
        public string UsageContext { get; set; }
        /// <summary>
        /// MaxUsageCount, CurrentUsageCount and RemainingUsageCount are three separately settable
        /// values, and nothing here derives one from the others, so the builder of the view must
        /// set each one.
        /// </summary>
        public int MaxUsageCount { get; set; }
        public int CurrentUsageCount { get; set; }
        public int RemainingUsageCount { get; set; }
        public decimal DefaultDiscountPercentage { get; set; }
        public string ValidPackagePrefix { get; set; }
        public string PaymentType { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Initialized empty, so a pool without restrictions serializes as an empty array unless a
        /// caller replaces the list.
        /// </summary>
        public List<PromoCodePoolPlanDTO> PlanRestrictions { get; set; } = new List<PromoCodePoolPlanDTO>();
    }

    /// <summary>
    /// Pool plan restriction DTO
    /// </summary>
    public class PromoCodePoolPlanDTO
    {
        public int Id { get; set; }
        public int PoolId { get; set; }
        public string OfferingId { get; set; }
        /// <summary>
        /// Unlike the batch plan view, this view also exposes the discounted offer and the
        /// secondary offer marked for removal.
        /// </summary>
        public string DiscountedOfferId { get; set; }
        public string ToBeDeletedSecondaryOfferId { get; set; }

        public string PlanType { get; set; }
        public decimal DiscountPercentage { get; set; }
        public bool IsActive { get; set; }
    }
}
