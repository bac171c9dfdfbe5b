/*
 * Trims the MSISDN and strips its country code with RemoveCountryCode; a null MSISDN stays null.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.Auth.Mobile
{
    public class SwitchLineRequest : CleanUpModel
    {
        [Required]
        public string MSISDN { get; set; }
        public override void CleanUpInputs()
        {
            MSISDN = MSISDN?.Trim()?.RemoveCountryCode();
        }
    }
}
