/*
 * Request body for a password change: the old password and the new one entered twice, all three
 * required.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth
{
    public class ChangePasswordDTO
    {
        [Required]
        public string OldPassword { get; set; }

        [Required]
        public string NewPassword { get; set; }

        [Required]
        public string RepeatPassword { get; set; }
    }
}
