/*
 * Entity row linking a plan id to a tag id, with its own Id.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database
{
    public class AssignedSecondaryPlanTag : IEntity
    {
        public int PlanId { get; set; }
        public int TagId { get; set; }
        public int Id { get; set;  }
    }
}
