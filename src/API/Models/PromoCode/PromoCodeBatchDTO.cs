/*
 * Response view of a promo code batch: its settings, total code count, active flag and creator,
 * with its per-plan discounts as nested objects.
 */
using TorroRex.Entities.Database.Models;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class PromoCodeBatchDTO
    {
        public int Id { get; set; }
        public string BatchName { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// Usage context and payment type are carried as strings here, not as the enums used in the
        /// requests; the same holds for PlanType below.
        /// </summary>
        public string UsageContext { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public int TotalCodesCount { get; set; }
        public decimal DefaultDiscountPercentage { get; set; }
        public string PaymentType { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Initialized empty, so a batch without plan discounts serializes as an empty array unless
        /// a caller replaces the list.
        /// </summary>
        public List<PromoCodeBatchPlanDTO> PlanDiscounts { get; set; } = new List<PromoCodeBatchPlanDTO>();
    }

    public class PromoCodeBatchPlanDTO
    {
        public int Id { get; set; }
        public int BatchId { get; set; }
        public string OfferingId { get; set; }
        public string PlanType { get; set; }
        public decimal DiscountPercentage { get; set; }
        public bool IsActive { get; set; }
    }
}
