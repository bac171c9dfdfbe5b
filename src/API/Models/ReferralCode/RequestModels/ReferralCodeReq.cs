/*
 * One-off fee calculation request that adds a referral code.
 */
using TorroRex.Entities.API.Models.HuaweiModels;

namespace TorroRex.Entities.API.Models.ReferralCode.RequestModels
{
    public class ReferralCodeReq: CalOneOffFeeRequest
    {
        public string Code { get; set; }
    }
}
