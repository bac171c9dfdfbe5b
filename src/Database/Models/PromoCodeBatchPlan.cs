/*
 * Links a promo-code batch to a plan offering. It holds the offering to apply, a secondary offer
 * to remove, a plan type and a per-plan discount.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class PromoCodeBatchPlan : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int BatchId { get; set; }
        public string PlanOfferingId { get; set; }
        public string DiscountedOfferId { get; set; }
        public string ToBeDeletedSecondaryOfferId { get; set; } 
        public PromoCodePlanType PlanType { get; set; }
        /// <summary>
        /// Kept next to the batch's DefaultDiscountPercentage. Nothing here decides which of the
        /// two applies.
        /// </summary>
        public decimal DiscountPercentage { get; set; }
        public bool IsActive { get; set; }
    }
}
