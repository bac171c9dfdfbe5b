/*
 * Edit request for a roaming details record, selected by Id, in which every Arabic and English
 * text field is marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class UpdateRoamingDetailsRequest
    {
        [Required]
        public int Id { get; set; }
        [Required]
        public string RoamingTipsAR { get; set; }
        [Required]
        public string RoamingTipsEN { get; set; }
        [Required]
        public string TermsAndConditionsAR { get; set; }
        [Required]
        public string TermsAndConditionsEN { get; set; }
        [Required]
        public string AutoPaymentAR { get; set; }
        [Required]
        public string AutoPaymentEN { get; set; }
    }
}
