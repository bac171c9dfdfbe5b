/*
 * Links a promo-code pool to a plan offering, with the discounted offer, a secondary offer to
 * remove, a plan type and a discount.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class PromoCodePoolPlan : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int PoolId { get; set; }
        /// <summary>
        /// Named OfferingId here, where the batch link uses PlanOfferingId for the same role.
        /// </summary>
        public string OfferingId { get; set; }
        public string DiscountedOfferId { get; set; }
        public string ToBeDeletedSecondaryOfferId { get; set; }
        public PromoCodePlanType PlanType { get; set; }
        public decimal DiscountPercentage { get; set; }
        public bool IsActive { get; set; }
    }
}
