/*
 * Email-and-code login request whose clean-up step also validates.
 */
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class LoginEmail : CleanUpModel
    {
        [Required]
        public string Email { get; set; }
        [Required]
        public string Code { get; set; }
        /// <summary>
        /// Throws KSAException for a blank Email before touching Code, so a failing email stops the
        /// clean-up. Email is not trimmed, while Code loses its surrounding whitespace.
        /// </summary>
        public override void CleanUpInputs()
        {
            if (string.IsNullOrWhiteSpace(this.Email))
            {
                throw new KSAException(KSAExceptionCode.Client_Validation_InvalidEmail);
            }

            this.Code = this.Code.Trim();
        }
    }
}
