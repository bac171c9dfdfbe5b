/*
 * Email and reset code pair, both required, used to verify a password reset.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ClientModels.Mobile
{
    public class VerifyPasswordResetModel
    {
        [Required]
        public string Email { get; set; }

        [Required]
        public string Code { get; set; }
    }
}
