/*
 * Pairs a SIM card's ICCID with its PUK code in a single keyed row.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SimCardInfo : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string ICCID { get; set; }
        public string PUK { get; set; }
    }
}
