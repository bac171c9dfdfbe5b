/*
 * Stores a recharge amount with its validity text in English and Arabic.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class RechargeDenomination : IEntity
    {
        [Key]
        public int Id { get; set; }
        public decimal Denomination { get; set; }
        public string ValidityEN { get; set; }
        public string ValidityAR { get; set; }
    }
}
