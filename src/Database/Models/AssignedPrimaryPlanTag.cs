/*
 * Links a primary plan to a tag by their IDs, one row per assignment.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class AssignedPrimaryPlanTag : IEntity
    {
        public int Id { get; set; }
        public int PlanId { get; set; }
        public int TagId { get; set; }
        
    }
}
