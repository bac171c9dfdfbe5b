/*
 * Eligibility check input holding only the msisdn.
 */
namespace TorroRex.Entities.API.Models.ReferralCode.RequestModels
{
    public class ReferralEligibiltyReq
    {
        public string Msisdn { get; set; }
    }
}
