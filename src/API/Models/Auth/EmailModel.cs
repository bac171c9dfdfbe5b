/*
 * Request body holding a single required email address.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth
{
    public class EmailModel
    {
        [Required]
        public string Email { get; set; }
    }
}
