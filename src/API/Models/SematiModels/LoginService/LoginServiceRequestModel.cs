/*
 * Login service input carrying only an OTP string.
 */
namespace TorroRex.Entities.API.Models.SematiModels.LoginService
{
    public class LoginServiceRequestModel
    {
        public string OTP { get; set; }
    }
}
