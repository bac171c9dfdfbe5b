/*
 * Result of changing a subscription's primary plan. It holds the old and new plan, the change
 * status, terms and benefit text, and a message, plus a count of deactivated SIMs and a list of
 * the deactivated extra SIMs.
 */
using TorroRex.Entities.API.Models.EsimInformation;
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using TorroRex.Entities.Enums;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.ChangePrimaryOfferingResponse
{
    public class SubscriptionInNewPlanResponse
    {
        public PrimaryPlanMobile OldPlan { get; set; }
        public PrimaryPlanMobile NewPlan { get; set; }
        public ChangePlanStatus ChangePlanStatus { get; set; }
        public string PlanTerms { get; set; }
        public string Benefit { get; set; }
        public int DeactivatedSimCount { get; set; }
        public bool? HasExtraSim { get; set; }
        public string Message { get; set; }
        public List<ExtraSimDto> SimDeactived { get; set; }
    }
}
