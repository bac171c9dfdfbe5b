/*
 * Carries the same plan restriction fields as the batch discount request, but is keyed by a pool
 * id instead of a batch id. The secondary offer to remove is optional, and the discount percentage
 * must lie between 1 and 100 inclusive.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PromoCode
{
    /// <summary>
    /// Request to add plan restriction to an existing pool
    /// </summary>
    public class AddPoolPlanRequest
    {
        [Required]
        public int PoolId { get; set; }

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
