/*
 * Tier and optional plan, plus a public clientId field starting as null.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.CommitmentModels
{
    public class CommitmentRequest
    {
        public int? clientId = null;
        public NumberTiers NumberTier { get; set; }
        public int? PlanId { get; set; }
    }
}
