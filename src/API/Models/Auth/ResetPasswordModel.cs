/*
 * Adds a required new password and its repeat to the required reset token it inherits.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth
{
    public class ResetPasswordModel : ResetTokenModel
    {
        [Required]
        public string Password { get; set; }

        [Required]
        public string RepeatPassword { get; set; }
    }
}
