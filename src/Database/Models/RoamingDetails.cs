/*
 * Holds roaming text blocks, each as an Arabic and English pair: tips, terms and conditions, and
 * auto-payment text.
 */
using TorroRex.Entities.Database.Base;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class RoamingDetails : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string RoamingTipsAR { get; set; }
        public string RoamingTipsEN { get; set; }
        public string TermsAndConditionsAR { get; set; }
        public string TermsAndConditionsEN { get; set; }
        public string AutoPaymentAR { get; set; }
        public string AutoPaymentEN { get; set; }
    }
}
