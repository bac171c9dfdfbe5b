/*
 * Builds the single-language mobile view of a primary plan. Pricing, SIM and eSIM counts, flags
 * and product links are copied as they stand, and English or Arabic text is chosen for names,
 * comments, validity and benefit fields. The main constructor fills PlanDetails through
 * SetPlanDetails before its language branch and turns the plan's validity unit into localized
 * description text. The second constructor chains to the first and then recomputes only HasESim
 * from the regularUser flag.
 */
using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.PlanModels.Mobile
{
    public class PrimaryPlanMobile
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [Required]
        public string OfferingId { get; set; }
        public int? MonthlyValidity { get; set; }
        public string ValidityPeriod { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        public decimal OldPrice { get; set; }
        public bool HasDiscount { get; set; }
        [Required]
        public string DisplayName { get; set; }
        [Required]
        public string ImageUrl { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PaymentType PaymentType { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public bool IsZeroPackage { get; set; }
        public bool IsRecommendedPlan { get; set; }
        public bool IsNewPlan { get; set; }
        public bool IsHybrid { get; set; }
        public bool IsDataPlan { get; set; }
        public string ValidityPeriodText { get; set; }
        public string[] SocialMediaItems { get; set; }
        public bool IsNewUserPlan { get; set; }
        public int SimCount { get; set; }
        public int FreeSimCount { get; set; }
        public int PaidSimCount { get; set; }
        public decimal ExtraSimPrice { get; set; }
        public bool HasESim { get; set; }
        public decimal ESimPrice { get; set; }
        public bool IsFlex { get; set; }
        public bool? IsCurrentPlan { get; set; }
        public string SecondaryPlanOfferingId { get; set; }
        public bool IsBlue { get; set; }
        public int AllowedJuniorCount { get; set; }
        public bool IsJuniorPlan { get; set; }
        public string DataAll { get; set; }
        public string DataSocial { get; set; }
        public string VoiceOnNet { get; set; }
        public string SMSAmount { get; set; }
        public string GigaCoins { get; set; }
        public string VoiceInternational { get; set; }
        public string PackageDetails { get; set; }
        public string TariffInformation { get; set; }
        public string RoamingCountries { get; set; }
        public string AutoPayment { get; set; }
        public string ProductCardUrl { get; set; }
        /// <summary>
        /// Marked required for validation and created by its initializer, so it is an empty list
        /// rather than null even when the constructor returns early on a null plan.
        /// </summary>
        [Required]
        public IList<PlanDetail> PlanDetails { get; set; } = new List<PlanDetail>();
        public bool? HasActivePromoDiscount { get; set; }
        /// <summary>
        /// isCurrentPlan defaults to false, not null, so a caller must pass null explicitly to
        /// leave the value unknown. A null plan returns before any assignment, so IsCurrentPlan
        /// then stays null as well.
        /// </summary>
        public PrimaryPlanMobile(PrimaryPlan plan, ServiceLanguage language, bool? isCurrentPlan = false)
        {
            if (plan == null)
                return;

            Id = plan.Id;
            OfferingId = plan.OfferingId;
            MonthlyValidity = plan.MonthlyValidity;
            Price = plan.Price;
            OldPrice = plan.OldPrice;
            HasDiscount = plan.HasDiscount;
            PaymentType = plan.PaymentType;
            // Appends six details in the order DataAll, DataSocial, VoiceOnNet, SMSAmount,
            // GigaCoins, VoiceInternational, with values in the chosen language.
            SetPlanDetails(plan, language);
            // Localized texts of the plan's validity unit, or null when the plan has none. The
            // branch below keeps one of the two texts as the ValidityPeriod string.
            var validity = plan.ValidityPeriod?.GetDescriptionDTO();
            IsZeroPackage = plan.IsZeroPackage;
            IsRecommendedPlan = plan.IsRecommendedPlan;
            IsNewPlan = plan.IsNewPlan;
            IsHybrid = plan.IsHybrid;
            SocialMediaItems = plan.VoiceOffNetEN?.Split(",");
            SimCount = plan.SimCount;
            FreeSimCount = plan.FreeSimCount;
            PaidSimCount = plan.PaidSimCount;
            ExtraSimPrice = plan.ExtraSimPrice;
            HasESim = plan.HasESim;
            ESimPrice = plan.ESimPrice;
            IsNewUserPlan = plan.IsNewUserPlan;
            IsDataPlan = plan.IsDataPlan;
            IsFlex = plan.IsFlex;
            // Set from the argument rather than from the plan, so the same plan can be marked
            // current for one caller and not for another.
            IsCurrentPlan = isCurrentPlan;
            SecondaryPlanOfferingId = plan.SecondaryPlanOfferingId;
            IsBlue = plan.IsBlue;
            IsJuniorPlan = plan.IsJuniorPlan;
            AllowedJuniorCount = plan.AllowedJuniorCount;
            ProductCardUrl = plan.ProductCardUrl;
            // Any language other than EN takes the Arabic fields. Both branches set the same
            // sixteen properties, and PackageDetails comes from the plan's own details text,
            // separate from the PlanDetails list built above.
            if (language == ServiceLanguage.EN)
            {
                ImageUrl = plan.ImageUrlEN;
                DisplayName = plan.DisplayNameEN;
                Comment1 = plan.Comment1EN;
                Comment2 = plan.Comment2EN;
                ValidityPeriod = validity?.English;
                ValidityPeriodText = plan.ValidityPeriodTextEN;
                DataAll = plan.DataAllEN;
                DataSocial = plan.DataSocialEN;
                VoiceOnNet = plan.VoiceOnNetEN;
                SMSAmount = plan.SMSAmountEN;
                GigaCoins = plan.GigaCoinsEN;
                VoiceInternational = plan.VoiceInternationalEN;
                TariffInformation = plan.TariffInformationEN;
                RoamingCountries = plan.RoamingCountriesEN;
                AutoPayment = plan.AutoPaymentEN;
                PackageDetails = plan.PlanDetailsEN;
            }
            else
            {
                ImageUrl = plan.ImageUrlAR;
                DisplayName = plan.DisplayNameAR;
                Comment1 = plan.Comment1AR;
                Comment2 = plan.Comment2AR;
                ValidityPeriod = validity?.Arabic;
                ValidityPeriodText = plan.ValidityPeriodTextAR;
                DataAll = plan.DataAllAR;
                DataSocial = plan.DataSocialAR;
                VoiceOnNet = plan.VoiceOnNetAR;
                SMSAmount = plan.SMSAmountAR;
                GigaCoins = plan.GigaCoinsAR;
                VoiceInternational = plan.VoiceInternationalAR;
                TariffInformation = plan.TariffInformationAR;
                RoamingCountries = plan.RoamingCountriesAR;
                AutoPayment = plan.AutoPaymentAR;
                PackageDetails = plan.PlanDetailsAR;
            }
        }

        /// <summary>
        /// Adds a regularUser flag that can only switch HasESim on, never off, after the chained
        /// constructor has copied every other field.
        /// </summary>
        public PrimaryPlanMobile(PrimaryPlan plan, ServiceLanguage language, bool? regularUser, bool? isCurrentPlan = false)
            : this(plan, language, isCurrentPlan)
        {
            // The base constructor returns early on a null plan, so every field stays at its
            // default here too.
            if (plan == null)
                return;
            // Example: regularUser true gives true even when the plan has no eSIM; false or null
            // leaves the plan's own HasESim value.
            HasESim = (regularUser == true) || plan.HasESim;
        }

        /// <summary>
        /// Detail names stay English keys in both languages. The list is only appended to, so each
        /// call adds six more entries.
        /// </summary>
        private void SetPlanDetails(PrimaryPlan plan, ServiceLanguage language)
        {
            if (language == ServiceLanguage.EN)
            {
                PlanDetails.Add(new PlanDetail("DataAll", plan.DataAllEN));
                PlanDetails.Add(new PlanDetail("DataSocial", plan.DataSocialEN));
                PlanDetails.Add(new PlanDetail("VoiceOnNet", plan.VoiceOnNetEN));
                PlanDetails.Add(new PlanDetail("SMSAmount", plan.SMSAmountEN));
                PlanDetails.Add(new PlanDetail("GigaCoins", plan.GigaCoinsEN));
                PlanDetails.Add(new PlanDetail("VoiceInternational", plan.VoiceInternationalEN));
            }
            else
            {
                PlanDetails.Add(new PlanDetail("DataAll", plan.DataAllAR));
                PlanDetails.Add(new PlanDetail("DataSocial", plan.DataSocialAR));
                PlanDetails.Add(new PlanDetail("VoiceOnNet", plan.VoiceOnNetAR));
                PlanDetails.Add(new PlanDetail("SMSAmount", plan.SMSAmountAR));
                PlanDetails.Add(new PlanDetail("GigaCoins", plan.GigaCoinsAR));
                PlanDetails.Add(new PlanDetail("VoiceInternational", plan.VoiceInternationalAR));
            }
        }
    }
}
