/*
 * Entity row linking a category id to a tag id, keyed by Id.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database
{
    public class PlanCategoryTag : IEntity
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
        public int TagId { get; set; }
    }
}
