/*
 * Row pairing a member number with a decimal bonus amount, keyed by Id.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ReferralCodeBonus : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int MemberNum { get; set; }
        public decimal BonusAmount { get; set; }
    }
}
