/*
 * Two PIN requests, each with a PIN that is required and checked by SixDigitPIN. The guest form
 * also requires MSISDN, which the first form leaves optional.
 */
using TorroRex.Entities.Attributes;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.SecurityPINModels
{
    public class SecurityPINRequestModel
    {
        [Required]
        [SixDigitPIN]
        public string PIN { get; set; }

        public string MSISDN { get; set; }
    }

    public class GuestSecurityPINRequest
    {
        [Required]
        [SixDigitPIN]
        public string PIN { get; set; }

        [Required]
        public string MSISDN { get; set; }
    }
}
