/*
 * Copies the roaming tips, terms and conditions and auto-payment texts, in both Arabic and
 * English, together with the id, from the stored roaming details record.
 */
namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class RoamingDetailsDTO
    {
        public int Id { get; set; }
        public string RoamingTipsAR { get; set; }
        public string RoamingTipsEN { get; set; }
        public string TermsAndConditionsAR { get; set; }
        public string TermsAndConditionsEN { get; set; }
        public string AutoPaymentAR { get; set; }
        public string AutoPaymentEN { get; set; }

        /// <summary>
        /// The details must be non-null. Every field is copied as is, and no language is chosen
        /// here.
        /// </summary>
        public RoamingDetailsDTO(Database.Models.RoamingDetails details)
        {
            Id = details.Id;
            RoamingTipsAR = details.RoamingTipsAR;
            RoamingTipsEN = details.RoamingTipsEN;
            TermsAndConditionsAR = details.TermsAndConditionsAR;
            TermsAndConditionsEN = details.TermsAndConditionsEN;
            AutoPaymentAR = details.AutoPaymentAR;
            AutoPaymentEN = details.AutoPaymentEN;
        }
    }
}
