/*
 * Stores a bilingual plan tag with its plan type and a package flag. Sorting gives the display
 * order.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums.Plan;

namespace TorroRex.Entities.Database.Models
{
    public class PlanTag : IEntity
    {
        public int Id { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public PlanType PlanType { get; set; }
        public bool IsPackage { get; set; }
        public int Sorting { get; set; }
    }
}
