/*
 * Extends the secondary-plan mobile view with roaming labels, reusing the base constructor's
 * language choice and mostly relabelling fields the base already reads.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PlanModels.Mobile
{
    public class RoamingPlansMobile : PlansMobile
    {
        public string Country { get; set; }
        public string OperatorName { get; set; }
        public string Validity { get; set; }
        public decimal SubscriptionFees { get; set; }
        public string VoiceCalls { get; set; }
        public string Internet { get; set; }
        public string ActivationCode { get; set; }

        /// <summary>
        /// The base constructor runs first. These extra properties then expose the validity text,
        /// international voice, all-data text and additional benefit under roaming names, using
        /// Arabic for any language but EN.
        /// </summary>
        public RoamingPlansMobile(SecondaryPlanGridView plan, ServiceLanguage language) : base(plan, language)
        {
            Country = language == ServiceLanguage.EN ? plan.CountryEN : plan.CountryAR;
            OperatorName = language == ServiceLanguage.EN ? plan.OperatorNameEN : plan.OperatorNameAR;
            Validity = language == ServiceLanguage.EN ? plan.ValidityPeriodTextEN : plan.ValidityPeriodTextAR;
            VoiceCalls = language == ServiceLanguage.EN ? plan.VoiceInternationalEN : plan.VoiceInternationalAR;
            Internet = language == ServiceLanguage.EN ? plan.DataAllEN : plan.DataAllAR;
            ActivationCode = language == ServiceLanguage.EN ? plan.AdditionalBenefitEN : plan.AdditionalBenefitAR;
            // The fee is the price plus the VAT amount that getAmountVAT returns for that price.
            SubscriptionFees = plan.Price + plan.Price.getAmountVAT();
        }
    }
}
