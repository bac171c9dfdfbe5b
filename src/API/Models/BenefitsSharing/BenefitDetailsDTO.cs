/*
 * For each benefit type, gives an enabled flag and the current and maximum shareable amounts as
 * doubles; BenefitDetailsResponse groups a list of these under one plan name.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class BenefitDetailsDTO
    {
        public int BenefitType { get; set; }
        public bool IsEnable { get; set; }
        public double MaxShare { get; set; }
        public double Current { get; set; }
    }

    public class BenefitDetailsResponse
    {
        public string PlanName { get; set; }
        public List<BenefitDetailsDTO> Details { get; set; }
    }

}
