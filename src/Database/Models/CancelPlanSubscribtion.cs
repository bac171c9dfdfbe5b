/*
 * Pairs an OfferingId with a CancelOfferingId, one pair per row.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class CancelPlanSubscribtion : IEntity
    {
        [Key]
        public int Id { get; set; }

        public string OfferingId { get; set; }

        public string CancelOfferingId { get; set; }
    }
}
