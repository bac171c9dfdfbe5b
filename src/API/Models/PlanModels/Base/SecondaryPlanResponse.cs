/*
 * Wraps a single add-on plan so it can be returned on its own.
 */
using TorroRex.Entities.API.Models.PlanModels.Mobile;

namespace TorroRex.Entities.API.Models.PlanModels.Base
{
    public class SecondaryPlanResponse
    {
        public AddonsMobile Plan { get; set; }

        public SecondaryPlanResponse(AddonsMobile plan)
        {
            Plan = plan;
        }
    }
}
