namespace TorroRex.Entities.API.Models.HuaweiModels
{
    /// <summary>
    /// Request to calculate one-off fees; ReferralCodeReq extends it with a code.
    /// </summary>
    public class CalOneOffFeeRequest
    {
    }
}
