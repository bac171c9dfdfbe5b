/*
 * Pairs an OfferingId with a NotEligibleOfferingId, one pair per row.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class ChangePlanTypeEligbility : IEntity
    {
        public int Id { get; set; }

        public string OfferingId { get; set; }

        public string NotEligibleOfferingId { get; set; }
    }
}
