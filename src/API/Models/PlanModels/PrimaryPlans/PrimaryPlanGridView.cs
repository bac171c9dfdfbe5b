/*
 * Flattens a stored primary plan into a grid row. It copies pricing, the bilingual allowance and
 * description texts, validity, images, SIM options and the plan flags one field at a time. The
 * single constructor does all the work. A null plan gives a row whose members keep their defaults,
 * so Id is 0, numbers are zero and strings are null. Each language-specific text keeps separate EN
 * and AR properties, so both languages travel in one row. The summary response, by contrast, keeps
 * only one name.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using System;

namespace TorroRex.Entities.API.Models.PlanModels.PrimaryPlans
{
    public class PrimaryPlanGridView
    {
        public int Id { get; set; }
        public string OfferingId { get; set; }
        public string OfferingShortName { get; set; }
        public OfferingStatus OfferingStatus { get; set; }
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// These are filled from the plan's display names.
        /// </summary>
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public decimal MonthlyCost { get; set; }
        /// <summary>
        /// Price, OldPrice and HasDiscount are copied as stored. No discount or difference is
        /// worked out here.
        /// </summary>
        public decimal Price { get; set; }
        public decimal OldPrice { get; set; }
        public bool HasDiscount { get; set; }
        /// <summary>
        /// Allowance values are text copied as stored, in EN and AR pairs, so no units are parsed
        /// or formatted at this point.
        /// </summary>
        public string DataAllEN { get; set; }
        public string DataSocialEN { get; set; }
        public string VoiceOnNetEN { get; set; }
        public string VoiceOffNetEN { get; set; }
        public string SMSAmountEN { get; set; }
        public string GigaCoinsEN { get; set; }
        public string VoiceInternationalEN { get; set; }
        public string DataAllAR { get; set; }
        public string DataSocialAR { get; set; }
        public string VoiceOnNetAR { get; set; }
        public string VoiceOffNetAR { get; set; }
        public string SMSAmountAR { get; set; }
        public string GigaCoinsAR { get; set; }
        public string VoiceInternationalAR { get; set; }
        /// <summary>
        /// Both validity values are nullable and copied straight through, so a plan without them
        /// shows null here rather than 0.
        /// </summary>
        public int? MonthlyValidity { get; set; }
        public ValidityPeriodType? ValidityPeriod { get; set; }
        /// <summary>
        /// The date is serialized through DateTimeJsonConverter, and the JsonSchema attribute makes
        /// generated schemas describe the property as a string type.
        /// </summary>
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.String)]
        public DateTime ExpirationDate { get; set; }
        public string Comment1EN { get; set; }
        public string Comment2EN { get; set; }
        public string Comment1AR { get; set; }
        public string Comment2AR { get; set; }
        /// <summary>
        /// Image ids and image URLs are both carried for each language.
        /// </summary>
        public int ImageIdEN { get; set; }
        public int ImageIdAR { get; set; }
        public string ImageUrlEN { get; set; }
        public string ImageUrlAR { get; set; }
        /// <summary>
        /// Each plan flag is copied one-to-one from the stored plan. None is derived from other
        /// fields here.
        /// </summary>
        public bool IsResidentPlan { get; set; }
        public bool IsZeroPackage { get; set; }
        public bool IsRecommendedPlan { get; set; }
        public bool IsNewPlan { get; set; }
        public bool IsHybrid { get; set; }
        public bool IsDataPlan { get; set; }
        public bool IsGuestPlan { get; set; }
        public bool IsMultiSimPlan { get; set; }
        public bool IsNewUserPlan { get; set; }
        public string ValidityPeriodTextAR { get; set; }
        public string ValidityPeriodTextEN { get; set; }
        public string PlanDetailsAR { get; set; }
        public string PlanDetailsEN { get; set; }
        public string TariffInformationEN { get; set; }
        public string TariffInformationAR { get; set; }
        public string RoamingCountriesEN { get; set; }
        public string RoamingCountriesAR { get; set; }
        public string AutoPaymentEN { get; set; }
        public string AutoPaymentAR { get; set; }
        public string ProductCardUrl { get; set; }
        /// <summary>
        /// The SIM counts and prices are copied separately. This class does not check SimCount
        /// against FreeSimCount plus PaidSimCount.
        /// </summary>
        public int SimCount { get; set; }
        public int FreeSimCount { get; set; }
        public int PaidSimCount { get; set; }
        public decimal ExtraSimPrice { get; set; }
        public bool HasESim { get; set; }
        public decimal ESimPrice { get; set; }
        /// <summary>
        /// The credit limit, the default number tier and the linked secondary offering id are
        /// copied as stored.
        /// </summary>
        public decimal CreditLimit { get; set; }
        public NumberTiers DefaultVanityLevel { get; set; }
        public string SecondaryPlanOfferingId { get; set; }
        public bool IsFlex { get; set; }
        public bool IsRealHybrid { get; set; }
        public bool IsBlue { get; set; }

        public PrimaryPlanGridView(PrimaryPlan plan)
        {
            // A null plan returns early instead of throwing, leaving the row with default values.
            if (plan == null)
            {
                return;
            }

            // Each assignment reads one plan field, so the order of these lines has no effect on
            // the result.
            Id = plan.Id;
            OfferingId = plan.OfferingId;
            OfferingShortName = plan.OfferingShortName;
            OfferingStatus = plan.OfferingStatus;
            NameEN = plan.DisplayNameEN;
            NameAR = plan.DisplayNameAR;
            PaymentType = plan.PaymentType;
            MonthlyCost = plan.MonthlyCost;
            Price = plan.Price;
            OldPrice = plan.OldPrice;
            HasDiscount = plan.HasDiscount;
            DataAllEN = plan.DataAllEN;
            DataSocialEN = plan.DataSocialEN;
            VoiceInternationalEN = plan.VoiceInternationalEN;
            GigaCoinsEN = plan.GigaCoinsEN;
            VoiceOnNetEN = plan.VoiceOnNetEN;
            VoiceOffNetEN = plan.VoiceOffNetEN;
            DataAllAR = plan.DataAllAR;
            DataSocialAR = plan.DataSocialAR;
            VoiceInternationalAR = plan.VoiceInternationalAR;
            SMSAmountEN = plan.SMSAmountEN;
            SMSAmountAR = plan.SMSAmountAR;
            GigaCoinsAR = plan.GigaCoinsAR;
            VoiceOnNetAR = plan.VoiceOnNetAR;
            VoiceOffNetAR = plan.VoiceOffNetAR;
            MonthlyValidity = plan.MonthlyValidity;
            ValidityPeriod = plan.ValidityPeriod;
            ExpirationDate = plan.ExpirationDate;
            Comment1EN = plan.Comment1EN;
            Comment1AR = plan.Comment1AR;
            Comment2EN = plan.Comment2EN;
            Comment2AR = plan.Comment2AR;
            ImageIdEN = plan.ImageIdEN;
            ImageIdAR = plan.ImageIdAR;
            ImageUrlAR = plan.ImageUrlAR;
            ImageUrlEN = plan.ImageUrlEN;
            IsResidentPlan = plan.IsResidentPlan;
            IsZeroPackage = plan.IsZeroPackage;
            IsRecommendedPlan = plan.IsRecommendedPlan;
            IsNewPlan = plan.IsNewPlan;
            IsDataPlan = plan.IsDataPlan;
            IsGuestPlan = plan.IsGuestPlan;
            IsMultiSimPlan = plan.IsMultiSimPlan;
            IsHybrid = plan.IsHybrid;
            ValidityPeriodTextAR = plan.ValidityPeriodTextAR;
            ValidityPeriodTextEN = plan.ValidityPeriodTextEN;
            PlanDetailsAR = plan.PlanDetailsAR;
            PlanDetailsEN = plan.PlanDetailsEN;
            TariffInformationEN = plan.TariffInformationEN;
            TariffInformationAR = plan.TariffInformationAR;
            RoamingCountriesAR = plan.RoamingCountriesAR;
            RoamingCountriesEN = plan.RoamingCountriesEN;
            AutoPaymentEN = plan.AutoPaymentEN;
            AutoPaymentAR = plan.AutoPaymentAR;
            ProductCardUrl = plan.ProductCardUrl;
            SimCount = plan.SimCount;
            FreeSimCount = plan.FreeSimCount;
            PaidSimCount = plan.PaidSimCount;
            ExtraSimPrice = plan.ExtraSimPrice;
            HasESim = plan.HasESim;
            ESimPrice = plan.ESimPrice;
            IsNewUserPlan = plan.IsNewUserPlan;
            CreditLimit = plan.CreditLimit;
            DefaultVanityLevel = plan.DefaultVanityLevel;
            IsFlex = plan.IsFlex;
            SecondaryPlanOfferingId = plan.SecondaryPlanOfferingId;
            IsRealHybrid = plan.IsRealHybrid;
            IsBlue = plan.IsBlue;
        }
    }
}
