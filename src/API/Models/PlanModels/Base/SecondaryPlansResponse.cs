/*
 * Lists add-on plans for one primary plan. The constructor only passes the items to the base, so
 * the primary plan id and offering id must be set afterwards.
 */
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PlanModels.Base
{
    public class SecondaryPlansResponse : BaseListResponse<AddonsMobile>
    {
        public SecondaryPlansResponse(IEnumerable<AddonsMobile> items) : base(items)
        {
            
        }

        public int PrimaryPlanId { get; set; }
        public string PrimaryOfferingId { get; set; }
    }
}
