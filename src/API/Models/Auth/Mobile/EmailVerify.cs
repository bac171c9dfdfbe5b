/*
 * Request to verify an email for a given ActionType. DataAnnotations require a well-formed Email,
 * and Newtonsoft requires ActionType in the JSON.
 */
using Newtonsoft.Json;
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class EmailVerify : CleanUpModel
    {
        [Required]
        [EmailAddress]
        public string Email { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ActionType ActionType { get; set; }
        /// <summary>
        /// Throws KSAException with InvalidEmail when Email is null, empty or whitespace; it checks
        /// presence, not format.
        /// </summary>
        public void ValidateEmail()
        {
            if (string.IsNullOrWhiteSpace(Email))
            {
                throw new KSAException(KSAExceptionCode.Client_Validation_InvalidEmail);
            }
        }
    }
}
