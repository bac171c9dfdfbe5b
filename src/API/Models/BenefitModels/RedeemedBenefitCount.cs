using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    /// <summary>
    /// Number of redemptions of one benefit in one status.
    /// </summary>
    public class RedeemedBenefitCount
    {
        public RedeemedBenefitType Status { get; set; }
        public int Count { get; set; }
        public int BenefitId { get; set; }
    }
}
