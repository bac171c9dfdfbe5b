/*
 * A termination reason text paired with its numeric id.
 */
namespace TorroRex.Entities.API.Models.ReferralCode.ResponseModels
{
    public class LineTerminationReasonDto
    {
        public string reason { get; set; }
        public int reasonId { get; set; }
    }
}
