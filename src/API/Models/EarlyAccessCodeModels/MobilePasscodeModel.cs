/*
 * Request body pairing a passcode with its phone number. Validation rejects it if either is
 * missing.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EarlyAccessCodeModels
{
    public class MobilePasscodeModel
    {
        [Required]
        public string Passcode { get; set; }

        [Required]
        public string PhoneNumber { get; set; }
    }
}
