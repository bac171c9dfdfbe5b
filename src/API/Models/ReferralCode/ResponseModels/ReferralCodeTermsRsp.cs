/*
 * Response holding the referral terms as one string.
 */
namespace TorroRex.Entities.API.Models.ReferralCode.ResponseModels
{
    public class ReferralCodeTermsRsp
    {
        public string terms { get; set; }
    }
}
