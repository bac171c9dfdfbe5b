/*
 * Wraps a list of primary plans with a disclaimer, an offer message, the add-ons and the lowest
 * price for each plan group.
 */
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PlanModels.Base
{
    public class PrimaryPlansResponse : BaseListResponse<PrimaryPlanMobile>
    {
        public PrimaryPlansResponse(IEnumerable<PrimaryPlanMobile> items) : base(items) { }

        public string DisclaimerMSG { get; set; }
        public OfferMessage OfferMessage { get; set; }
        /// <summary>
        /// This is a public field, not a property, and it starts as an empty list, so it is never
        /// null unless reassigned.
        /// </summary>
        public IList<AddonsMobile> Addons = new List<AddonsMobile>();

        public decimal? PostpaidLowestPrice { get; set; }
        public decimal? PrepaidLowestPrice { get; set; }
        public decimal? DataPlansLowsetPrice { get; set; }
    }
}
