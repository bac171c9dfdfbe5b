/*
 * Email payload for password recovery, carrying the OTP code to send.
 */
namespace TorroRex.Entities.API.Models.EmailModels
{
    public class ForgotPasswordEmailData : BaseEmailData
    {
        public string OTPCode { get; set; }
    }
}
