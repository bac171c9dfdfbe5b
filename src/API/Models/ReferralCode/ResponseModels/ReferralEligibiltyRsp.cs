/*
 * Response holding a single eligibility flag.
 */
namespace TorroRex.Entities.API.Models.ReferralCode.ResponseModels
{
    public class ReferralEligibiltyRsp
    {
        public bool Eligible { get; set; }
    }
}
