/*
 * Phone-and-code login request. Clean-up normalizes the number with ToSaudiNationalNumber and
 * trims the code; VerifyOTPRequest inherits this behaviour.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class LoginMobile : CleanUpModel
    {
        [Required]
        public string PhoneNumber { get; set; }
        [Required]
        public string Code { get; set; }
        public override void CleanUpInputs()
        {
            PhoneNumber = PhoneNumber.ToSaudiNationalNumber();
            Code = Code.Trim();
        }
    }
}
