/*
 * Adds to the primary-plan base a mandatory offering id plus optional bilingual plan details,
 * tariff, roaming and auto-payment text, and a product card link.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PlanModels.PrimaryPlans
{
    public class CreatePrimaryPlanRequest : BasePrimaryPlanRequest
    {
        /// <summary>
        /// [Required] rejects null, empty or whitespace-only ids at validation.
        /// </summary>
        [Required]
        public string OfferingId { get; set; }

        public string PlanDetailsAR { get; set; }

        public string PlanDetailsEN { get; set; }
        public string TariffInformationEN { get; set; }
        public string TariffInformationAR { get; set; }

        public string RoamingCountriesEN { get; set; }

        public string RoamingCountriesAR { get; set; }

        public string AutoPaymentEN { get; set; }

        public string AutoPaymentAR { get; set; }

        public string ProductCardUrl { get; set; }
    }
}
