/*
 * Flat commitment row holding English and Arabic names, plan names and details, plus an IsFree
 * flag. CommitmentView reduces it to one language.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.CommitmentModels
{
    public class CommitmentGridView
    {
        public int Id { get; set; }
        public string CommitmentId { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public NumberTiers NumberTier { get; set; }
        public int? PlanId { get; set; }
        public string PlanNameAR { get; set; }
        public string PlanNameEN { get; set; }
        public int CommitmentPeriod { get; set; }
        public decimal AdditionalFees { get; set; }
        public string CommitmentDetails { get; set; }
        public string CommitmentDetailsAR { get; set; }
        public bool IsFree { get; set; }
    }
}
