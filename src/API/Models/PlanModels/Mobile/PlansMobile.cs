/*
 * Builds the single-language mobile view of a secondary plan from its grid row, choosing English
 * or Arabic text for each field by the requested language. The constructor copies the shared
 * values, derives the validity length in days and, for data plans, a numeric data amount, then
 * fills the language-specific fields. SetPlanDetails runs in the middle of that constructor and
 * appends six named benefit lines to PlanDetails, which its initializer has already created. The
 * roaming subclass calls this constructor first and then adds its own fields on top.
 */
using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace TorroRex.Entities.API.Models.PlanModels.Mobile
{
    public class PlansMobile
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string OfferingId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PlanTagId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PlanTagName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public PlanType PlanType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsNew { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [NJsonSchema.Annotations.JsonSchema(NJsonSchema.JsonObjectType.Integer)]
        public DateTime? NewEndDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [NJsonSchema.Annotations.JsonSchema(NJsonSchema.JsonObjectType.Integer)]
        public DateTime? ActivationDate { get; set; }
        public string MainBenefit { get; set; }
        public string AdditionalBenefit { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string ValidityPeriodType { get; set; }
        public int? ValidityPeriod { get; set; }
        public int? ValidityPeriodInDays { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsPackage { get; set; }
        public int? ImageId { get; set; }
        public string ImageUrl { get; set; }
        public string[] SocialMediaItems { get; set; }
        public int? MonthlyValidity { get; set; }
        public string DisplayName { get; set; }
        public string ValidityPeriodText { get; set; }
        public decimal OldPrice { get; set; }
        public bool HasDiscount { get; set; }
        public bool WithRouter { get; set; }
        public int RouterImageId { get; set; }
        public string RouterImageUrl { get; set; }
        public string RouterSpecification { get; set; }
        public int? DataAmount { get; set; }
        public bool IsGCCPlan { get; set; }
        public string DataAll { get; set; }
        public string DataSocial { get; set; }
        public string VoiceOnNet { get; set; }
        public string SMSAmount { get; set; }
        public string GigaCoins { get; set; }
        public string VoiceInternational { get; set; }
        public string TariffInformation { get; set; }
        public string RoamingCountries { get; set; }
        public string AutoPayment { get; set; }
        public string ProductCardUrl { get; set; }
        public string OptInCode { get; set; }

        /// <summary>
        /// Created by the initializer before any constructor body runs, so SetPlanDetails can
        /// append to it, and a null plan still yields an empty list rather than null.
        /// </summary>
        public IList<PlanDetail> PlanDetails { get; set; } = new List<PlanDetail>();
        public PaymentType PaymentType { get; set; }

        /// <summary>
        /// Any language other than EN falls to the Arabic fields, both in the single-field choices
        /// and in the larger branch at the end.
        /// </summary>
        public PlansMobile(SecondaryPlanGridView plan, ServiceLanguage language)
        {
            // With a null plan every property keeps its default, so DataAmount, ImageUrl and the
            // other reference fields stay null.
            if (plan == null)
                return;

            // Localized texts of the validity unit. The value is null when the plan has no unit,
            // which makes every comparison below false.
            var validity = plan.ValidityPeriodType?.GetDescriptionDTO();
            // The English text is matched against enum member names, so the conversion applies
            // only when that text equals a name exactly. Month or Months multiplies the period by
            // 30, Week or Weeks multiplies it by 7, and anything else keeps the raw period.
            // Example: Months with a period of 3 gives 90, Weeks with 2 gives 14, and any other
            // unit with 5 stays 5.
            int? validityPeriodsInDays = (validity?.English == TorroRex.Entities.Enums.Plan.ValidityPeriodType.Month.ToString()
                                        || validity?.English == TorroRex.Entities.Enums.Plan.ValidityPeriodType.Months.ToString())
                ? plan.ValidityPeriod * 30
                : (validity?.English == TorroRex.Entities.Enums.Plan.ValidityPeriodType.Week.ToString()
                    || validity?.English == TorroRex.Entities.Enums.Plan.ValidityPeriodType.Weeks.ToString()
                    ? plan.ValidityPeriod * 7
                    : plan.ValidityPeriod);


            Id = plan.Id;
            OfferingId = plan.OfferingId;
            PlanTagId = plan.PlanTagId;
            PlanTagName = language == ServiceLanguage.EN ? plan.PlanTagNameEN : plan.PlanTagNameAR;
            PlanType = plan.PlanType;
            IsPackage = plan.IsPackage;
            IsNew = plan.IsNew;
            NewEndDate = plan.NewEndDate;
            Price = plan.Price;
            IsActive = plan.IsActive;
            ActivationDate = plan.ActivationDate;
            MainBenefit = language == ServiceLanguage.EN ? plan.MainBenefitEN : plan.MainBenefitAR;
            AdditionalBenefit = language == ServiceLanguage.EN ? plan.AdditionalBenefitEN : plan.AdditionalBenefitAR;
            Comment1 = language == ServiceLanguage.EN ? plan.Comment1EN : plan.Comment1AR;
            Comment2 = language == ServiceLanguage.EN ? plan.Comment2EN : plan.Comment2AR;
            ValidityPeriodType = language == ServiceLanguage.EN ? validity?.English : validity?.Arabic;
            ValidityPeriod = plan.ValidityPeriod;
            ValidityPeriodInDays = validityPeriodsInDays;
            MonthlyValidity = plan.MonthlyValidity;
            // Runs before the language branch below and appends the six detail lines in a fixed
            // order: DataAll, DataSocial, VoiceOnNet, SMSAmount, GigaCoins, VoiceInternational.
            SetPlanDetails(plan, language);
            OldPrice = plan.OldPrice;
            HasDiscount = plan.HasDiscount;
            WithRouter = plan.WithRouter;
            RouterImageId = plan.RouterImageId;
            RouterImageUrl = plan.RouterImageUrl;
            RouterSpecification = plan.RouterSpecification;
            PaymentType = plan.PaymentType;
            IsGCCPlan = plan.IsGCCPlan;
            ProductCardUrl = plan.ProductCardUrl;
            OptInCode = plan.OptInCode;

            // Only data plans get a DataAmount; for every other plan type it stays null. The
            // amount is read from the English benefit text whatever the requested language.
            if (plan.PlanType == PlanType.DataPlan)
            {
                int defaultValue = 99999;
                // Splitting on non-digit runs and taking the first piece reads only a number at
                // the very start. Example: "10GB" gives 10, while "Up to 10GB" gives an empty
                // piece and falls back to 99999. A null MainBenefitEN is read as empty and also
                // falls back to 99999.
                DataAmount = int.TryParse(Regex.Split(plan?.MainBenefitEN ?? string.Empty, @"\D+")[0], out int dataAmount) ? dataAmount : defaultValue;
            }

            // Picks one language's copy of each display field. Both branches assign the same set
            // of properties, so the output has the same shape for either language.
            if (language == ServiceLanguage.EN)
            {
                ImageUrl = plan.ImageUrlEN;
                ImageId = plan.ImageIdEN;
                DisplayName = plan.DisplayNameEN;
                ValidityPeriodText = plan.ValidityPeriodTextEN;
                // Splits the comma-separated VoiceOffNet text into items, so a,b gives two
                // entries. No trimming is done, so a space after a comma stays on the next item,
                // and a null source leaves the array null.
                SocialMediaItems = plan.VoiceOffNetEN?.Split(",");
                DataAll = plan.DataAllEN;
                DataSocial = plan.DataSocialEN;
                VoiceOnNet = plan.VoiceOnNetEN;
                SMSAmount = plan.SMSAmountEN;
                GigaCoins = plan.GigaCoinsEN;
                VoiceInternational = plan.VoiceInternationalEN;
                TariffInformation = plan.TariffInformationEN;
                RoamingCountries = plan.RoamingCountriesEN;
                AutoPayment = plan.AutoPaymentEN;
            }
            else
            {
                ImageUrl = plan.ImageUrlAR;
                ImageId = plan.ImageIdAR;
                DisplayName = plan.DisplayNameAR;
                ValidityPeriodText = plan.ValidityPeriodTextAR;
                SocialMediaItems = plan.VoiceOffNetAR?.Split(",");
                DataAll = plan.DataAllAR;
                DataSocial = plan.DataSocialAR;
                VoiceOnNet = plan.VoiceOnNetAR;
                SMSAmount = plan.SMSAmountAR;
                GigaCoins = plan.GigaCoinsAR;
                VoiceInternational = plan.VoiceInternationalAR;
                TariffInformation = plan.TariffInformationAR;
                RoamingCountries = plan.RoamingCountriesAR;
                AutoPayment = plan.AutoPaymentAR;
            }
        }

        /// <summary>
        /// Detail names are fixed English keys in both languages; only the values are localized,
        /// and they may be null. Each call appends, so calling it twice on one object gives twelve
        /// lines.
        /// </summary>
        private void SetPlanDetails(SecondaryPlanGridView plan, ServiceLanguage language)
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
