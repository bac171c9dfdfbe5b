/*
 * Referral members, each with a number, a bonus balance and an active flag, plus one shared
 * discount percentage.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.ReferralCode.DTO
{
    public class MembersDetailsResponse
    { 
        public List<MembersDetails> Members { get; set; }
        public int DiscountPercentage { get; set; }
    }
    public class MembersDetails
    {
        public string MemberNum { get; set; }
        public decimal BonusBalance { get; set; }
        public bool IsActive { get; set; }
    }
}
