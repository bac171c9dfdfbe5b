/*
 * Pairs one mobile primary plan with its add-ons for a single response.
 */
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PlanModels.Base
{
    public class PrimaryPlanResponse
    {
        public PrimaryPlanMobile Plan { get; set; }
        public IEnumerable<AddonsMobile> Addons = new List<AddonsMobile>();

        public PrimaryPlanResponse(PrimaryPlanMobile plan, IEnumerable<AddonsMobile> addons = null)
        {
            Plan = plan;
            // A null addons argument keeps the empty list from the field initializer, so Addons is
            // not null after construction.
            if (addons != null)
                Addons = addons;
        }
    }
}
