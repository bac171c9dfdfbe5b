/*
 * Maps an old offering id to the offering id that replaces it.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class PlanReplacement : IEntity
    {
        public int Id { get; set; }
        public string OldOfferingId { get; set; }
        public string NewOfferingId { get; set; }
    }
}
