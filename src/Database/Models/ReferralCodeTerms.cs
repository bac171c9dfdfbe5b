/*
 * Holds referral-code terms text, one string in Arabic and one in English per row.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class ReferralCodeTerms : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string TermsAr { get; set; }
        public string TermsEn { get; set; }
    }
}
