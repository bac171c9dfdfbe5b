/*
 * Roaming details reduced to a single language for a client response.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class RoamingDetailsResponse
    {
        public int Id { get; set; }
        public string RoamingTips { get; set; }
        public string TermsAndConditions { get; set; }
        public string AutoPayment  { get; set; }

        /// <summary>
        /// Each text takes English only when the language is EN and Arabic for any other value, so
        /// all three fields always share one language.
        /// </summary>
        public RoamingDetailsResponse(Database.Models.RoamingDetails details, ServiceLanguage language)
        {
            Id = details.Id;
            RoamingTips = language == ServiceLanguage.EN ? details.RoamingTipsEN : details.RoamingTipsAR;
            TermsAndConditions = language == ServiceLanguage.EN ? details.TermsAndConditionsEN : details.TermsAndConditionsAR;
            AutoPayment = language == ServiceLanguage.EN ? details.AutoPaymentEN : details.AutoPaymentAR;
        }
    }
}
