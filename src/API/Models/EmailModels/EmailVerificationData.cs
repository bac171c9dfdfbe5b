/*
 * Email payload for verifying an email address, carrying the OTP code to send.
 */
namespace TorroRex.Entities.API.Models.EmailModels
{
    public class EmailVerificationData : BaseEmailData
    {
        public string OTPCode { get; set; }
    }
}
