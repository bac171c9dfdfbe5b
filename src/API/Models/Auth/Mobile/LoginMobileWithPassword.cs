/*
 * Login with a login string and password.
 */
using TorroRex.Entities.API.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class LoginMobileWithPassword : CleanUpModel
    {
        [Required]
        public string Login { get; set; }
        [Required]
        public string Password { get; set; }
        public override void CleanUpInputs()
        {
            // Only Login is trimmed, and a null Login stays null; Password is kept exactly as
            // sent, so whitespace stays part of it.
            this.Login = this.Login?.Trim();
        }
    }
}
