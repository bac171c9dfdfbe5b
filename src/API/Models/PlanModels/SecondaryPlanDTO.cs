/*
 * Builds the outgoing view of a stored secondary plan. The constructor takes the database entity
 * and the already-assigned tag rows. Through SetPlan it copies each entity value into the
 * inherited base properties and into the extra offering, price and detail-text properties, then
 * attaches the tag rows. The copy is flat and one-way, so later changes to the entity's values do
 * not reach the DTO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using NJsonSchema;
using NJsonSchema.Annotations;
using Newtonsoft.Json;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PlanModels
{
    public class SecondaryPlanDTO : BaseSecondaryPlanRequest
    {
        public int Id { get; set; }

        /// <summary>
        /// [Required] only matters during validation; the constructor stores whatever sequence it
        /// is given, which may be null.
        /// </summary>
        [Required]
        public IEnumerable<SecondaryPlanGridView> PlanTagList { get; set; }

        [Required]
        public string OfferingId { get; set; }

        [Required]
        public string OfferingName { get; set; }

        /// <summary>
        /// Required.Always means a payload missing Price is rejected instead of reading it as 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }

        /// <summary>
        /// Filled from the entity's ActivationStartDate. The schema attribute advertises the value
        /// as an integer, while DateTimeJsonConverter does the actual conversion.
        /// </summary>
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ActivationDate { get; set; }

        public string PlanDetailsAR { get; set; }

        public string PlanDetailsEN { get; set; }
        public string TariffInformationEN { get; set; }
        public string TariffInformationAR { get; set; }

        public string RoamingCountriesEN { get; set; }

        public string RoamingCountriesAR { get; set; }

        public string AutoPaymentEN { get; set; }

        public string AutoPaymentAR { get; set; }

        public string ProductCardUrl { get; set; }

        public string OptInCode { get; set; }

        public SecondaryPlanDTO(SecondaryPlan plan, IEnumerable<SecondaryPlanGridView> assignedPlanTagList)
        {
            // With a null plan the constructor returns before both SetPlan and the tag assignment,
            // so every property, PlanTagList included, keeps its default.
            if (plan == null)
                return;

            SetPlan(plan);
            // The caller's sequence is stored by reference, not copied, so a lazy query is
            // enumerated only when the list is read.
            PlanTagList = assignedPlanTagList;
        }

        /// <summary>
        /// Assigns each scalar value from the entity onto this DTO in one pass. It expects a
        /// non-null plan, which the constructor has already checked.
        /// </summary>
        private void SetPlan(SecondaryPlan plan)
        {
            Id = plan.Id;
            OfferingId = plan.OfferingId;
            OfferingName = plan.OfferingName;
            PlanType = plan.PlanType;
            IsNew = plan.IsNew;
            NewEndDate = plan.NewEndDate;
            Price = plan.Price;
            IsActive = plan.IsActive;
            // The entity's ActivationStartDate is stored here under the name ActivationDate.
            ActivationDate = plan.ActivationStartDate;

            MainBenefitEN = plan.MainBenefitEN;
            MainBenefitAR = plan.MainBenefitAR;

            AdditionalBenefitEN = plan.AdditionalBenefitEN;
            AdditionalBenefitAR = plan.AdditionalBenefitAR;

            CountryEN = plan.CountryEN;
            CountryAR = plan.CountryAR;

            OperatorNameEN = plan.OperatorNameEN;
            OperatorNameAR = plan.OperatorNameAR;

            Comment1EN = plan.Comment1EN;
            Comment2EN = plan.Comment2EN;
            Comment1AR = plan.Comment1AR;
            Comment2AR = plan.Comment2AR;

            ValidityPeriod = plan.ValidityPeriod;
            ValidityPeriodType = plan.ValidityPeriodType;
            ImageIdEN = plan.ImageIdEN;
            ImageIdAR = plan.ImageIdAR;
            ImageUrlAR = plan.ImageUrlAR;
            ImageUrlEN = plan.ImageUrlEN;
            OperatorId = plan.OperatorId;
            CountryId = plan.CountryId;

            DataAllEN = plan.DataAllEN;
            DataAllAR = plan.DataAllAR;
            DataSocialEN = plan.DataSocialEN;
            DataSocialAR = plan.DataSocialAR;
            VoiceOnNetEN = plan.VoiceOnNetEN;
            VoiceOnNetAR = plan.VoiceOnNetAR;
            VoiceOffNetEN = plan.VoiceOffNetEN;
            VoiceOffNetAR = plan.VoiceOffNetAR;
            SMSAmountEN = plan.SMSAmountEN;
            SMSAmountAR = plan.SMSAmountAR;
            GigaCoinsEN = plan.GigaCoinsEN;
            GigaCoinsAR = plan.GigaCoinsAR;
            VoiceInternationalEN = plan.VoiceInternationalEN;
            VoiceInternationalAR = plan.VoiceInternationalAR;
         
            MonthlyValidity = plan?.MonthlyValidity;
            DisplayNameAR = plan.DisplayNameAR;
            DisplayNameEN = plan.DisplayNameEN;
            ValidityPeriodTextAR = plan.ValidityPeriodTextAR;
            ValidityPeriodTextEN = plan.ValidityPeriodTextEN;
            HasDiscount = plan.HasDiscount;
            OldPrice = plan.OldPrice;

            PlanDetailsEN = plan.PlanDetailsEN;
            PlanDetailsAR = plan.PlanDetailsAR;
            TariffInformationEN = plan.TariffInformationEN;
            TariffInformationAR = plan.TariffInformationAR;
            RoamingCountriesAR = plan.RoamingCountriesAR;
            RoamingCountriesEN = plan.RoamingCountriesEN;
            AutoPaymentEN = plan.AutoPaymentEN;
            AutoPaymentAR = plan.AutoPaymentAR;
            // The entity's payment type is nullable but the DTO's is not. GetValueOrDefault maps
            // null to the enum's zero value, so a plan with no payment type reports
            // (PaymentType)0.
            PaymentType = plan.PaymentType.GetValueOrDefault();
            WithRouter = plan.WithRouter;
            RouterImageId = plan.RouterImageId;
            RouterImageUrl = plan.RouterImageUrl;
            RouterSpecification = plan.RouterSpecification;
            IsGCCPlan = plan.IsGCCPlan;
            ProductCardUrl = plan.ProductCardUrl;
            OptInCode = plan.OptInCode;
        }
    }
}
