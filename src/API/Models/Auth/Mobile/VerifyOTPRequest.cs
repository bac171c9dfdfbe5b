/*
 * Takes the phone-number and code fields and their clean-up unchanged from LoginMobile.
 */
namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class VerifyOTPRequest : LoginMobile
    {
    }
}
