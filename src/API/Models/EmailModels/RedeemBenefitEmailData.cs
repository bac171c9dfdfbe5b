/*
 * Email payload for a redeemed benefit, carrying the benefit, the redemption record and a header
 * image URL.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.EmailModels
{
    public class RedeemBenefitEmailData : BaseEmailData
    {
        public Benefit Benefit { get; set; }
        public RedeemedBenefit RedeemedBenefit { get; set; }
        public string BenefitHeaderImageUrl { get; set; }
    }
}
