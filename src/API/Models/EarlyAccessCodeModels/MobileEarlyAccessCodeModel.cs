/*
 * Request body carrying only the phone number, which model validation requires.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EarlyAccessCodeModels
{
    public class MobileEarlyAccessCodeModel
    {
        [Required]
        public string PhoneNumber { get; set; }
    }
}
