/*
 * Reduces a primary plan to its id, offering id, payment type and a single display name chosen by
 * language. A null plan, or the parameterless constructor, leaves all four at their defaults.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PlanModels.PrimaryPlans
{
    public class PrimaryPlanSummaryResponse
    {
        public int Id { get; set; }
        public string OfferingId { get; set; }
        public string Name { get; set; }
        public PaymentType PaymentType { get; set; }
        public PrimaryPlanSummaryResponse() {}
        public PrimaryPlanSummaryResponse(PrimaryPlan primaryPlan, ServiceLanguage language)
        {
            if (primaryPlan == null)
            {
                return;
            }
            Id = primaryPlan.Id;
            OfferingId = primaryPlan.OfferingId;
            // Any language other than EN gets the Arabic display name.
            Name = language == ServiceLanguage.EN ? primaryPlan.DisplayNameEN : primaryPlan.DisplayNameAR;
            PaymentType = primaryPlan.PaymentType;
        }
    }
}
