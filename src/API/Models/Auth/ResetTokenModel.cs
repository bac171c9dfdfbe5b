/*
 * Request body carrying a single required password reset token.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth
{
    public class ResetTokenModel
    {
        [Required]
        public string ResetToken { get; set; }
    }
}
