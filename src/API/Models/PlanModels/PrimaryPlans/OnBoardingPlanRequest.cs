/*
 * Holds two small request shapes: one naming a subscriber number, the other carrying onboarding
 * options.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;

namespace TorroRex.Entities.API.Models.PlanModels.PrimaryPlans
{
    public class PlanSubscriptionDetailsRequest
    {
        [Required] public string Msisdn { get; set; }
    }

    public class OnBoardingPrimaryPlanRequest
    {
        /// <summary>
        /// These are public fields rather than properties; Newtonsoft.Json still reads and writes
        /// public fields by default.
        /// </summary>
        public OnBoardingType OnBoardingType;
        public PaymentType paymentType;
        public int? clientId;
        public bool? isBlue;
        public bool? isVisitor;
    }
}
