/*
 * Asks for a balance check of one number against an offering. IsPrimaryPlan defaults to true when
 * omitted, and a discounted secondary price is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PlanModels.PrimaryPlans
{
    public class CheckClientBalanceRequest
    {
        [Required]
        public string Msisdn { get; set; }

        public bool IsPrimaryPlan { get; set; } = true;

        [Required]
        public string OfferingId { get; set; }
        public decimal? DiscountedSecondaryPlanPrice { get; set; }
    }
}
