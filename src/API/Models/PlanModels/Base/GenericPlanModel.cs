/*
 * Flattens either plan entity into one shape carrying the price, display names and bilingual
 * benefit texts, so code that handles both plan kinds can read a single type. Each constructor
 * copies the same eighteen values from its source, keeping the English and Arabic variants side by
 * side instead of choosing a language. Nothing is computed or checked, and a null argument throws
 * on the first member access because neither constructor tests for it.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.PlanModels.Base
{
    public class GenericPlanModel
    {
        public int Id { get; set; }
        public decimal Price { get; set; }
        public string DisplayNameEN { get; set; }
        public string DisplayNameAR { get; set; }
        public string DataAllEN { get; set; }
        public string DataSocialEN { get; set; }
        public string GigaCoinsEN { get; set; }
        public string SMSAmountEN { get; set; }
        public string VoiceInternationalEN { get; set; }
        public string VoiceOffNetEN { get; set; }
        public string VoiceOnNetEN { get; set; }
        public string DataAllAR { get; set; }
        public string DataSocialAR { get; set; }
        public string GigaCoinsAR { get; set; }
        public string SMSAmountAR { get; set; }
        public string VoiceInternationalAR { get; set; }
        public string VoiceOffNetAR { get; set; }
        public string VoiceOnNetAR { get; set; }

        /// <summary>
        /// Copies from a primary plan. The source must be non-null, and its values are taken as
        /// they are, nulls included.
        /// </summary>
        public GenericPlanModel(PrimaryPlan primaryPlan)
        {
            Id = primaryPlan.Id;
            Price = primaryPlan.Price;
            DisplayNameEN = primaryPlan.DisplayNameEN;
            DisplayNameAR = primaryPlan.DisplayNameAR;
            DataAllEN = primaryPlan.DataAllEN;
            DataSocialEN = primaryPlan.DataSocialEN;
            GigaCoinsEN = primaryPlan.GigaCoinsEN;
            SMSAmountEN = primaryPlan.SMSAmountEN;
            VoiceInternationalEN = primaryPlan.VoiceInternationalEN;
            VoiceOffNetEN = primaryPlan.VoiceOffNetEN;
            VoiceOnNetEN = primaryPlan.VoiceOnNetEN;
            DataAllAR = primaryPlan.DataAllAR;
            DataSocialAR = primaryPlan.DataSocialAR;
            GigaCoinsAR = primaryPlan.GigaCoinsAR;
            SMSAmountAR = primaryPlan.SMSAmountAR;
            VoiceInternationalAR = primaryPlan.VoiceInternationalAR;
            VoiceOffNetAR = primaryPlan.VoiceOffNetAR;
            VoiceOnNetAR = primaryPlan.VoiceOnNetAR;
        }

        /// <summary>
        /// Mirrors the primary-plan constructor member for member. A field added to the model must
        /// be assigned in both constructors to be filled for either plan kind.
        /// </summary>
        public GenericPlanModel(SecondaryPlan secondaryPlan)
        {
            Id = secondaryPlan.Id;
            Price = secondaryPlan.Price;
            DisplayNameEN = secondaryPlan.DisplayNameEN;
            DisplayNameAR = secondaryPlan.DisplayNameAR;
            DataAllEN = secondaryPlan.DataAllEN;
            DataSocialEN = secondaryPlan.DataSocialEN;
            GigaCoinsEN = secondaryPlan.GigaCoinsEN;
            SMSAmountEN = secondaryPlan.SMSAmountEN;
            VoiceInternationalEN = secondaryPlan.VoiceInternationalEN;
            VoiceOffNetEN = secondaryPlan.VoiceOffNetEN;
            VoiceOnNetEN = secondaryPlan.VoiceOnNetEN;
            DataAllAR = secondaryPlan.DataAllAR;
            DataSocialAR = secondaryPlan.DataSocialAR;
            GigaCoinsAR = secondaryPlan.GigaCoinsAR;
            SMSAmountAR = secondaryPlan.SMSAmountAR;
            VoiceInternationalAR = secondaryPlan.VoiceInternationalAR;
            VoiceOffNetAR = secondaryPlan.VoiceOffNetAR;
            VoiceOnNetAR = secondaryPlan.VoiceOnNetAR;
        }
    }
}
