/*
 * Describes one plan offering as a flat record: identity and type, price and discount, activation
 * and expiry, validity, images, country and operator, usage allowances and long-form text. Almost
 * every display value is a pair of properties, one with an EN suffix and one with AR, so a change
 * to one language usually needs its partner. The aliases at the top bind PlanType and
 * ValidityPeriodType to the Enums.Plan types, whatever the wider Enums import offers. No behavior
 * lives here; the class only carries values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using PlanType = TorroRex.Entities.Enums.Plan.PlanType;
using ValidityPeriodType = TorroRex.Entities.Enums.Plan.ValidityPeriodType;

namespace TorroRex.Entities.Database.Models
{
    public class SecondaryPlan : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public string OfferingId { get; set; }
        public string OfferingName { get; set; }
        /// <summary>
        /// PlanType resolves through the alias to the Enums.Plan enum, as does ValidityPeriodType
        /// further down.
        /// </summary>
        public PlanType PlanType { get; set; }
        /// <summary>
        /// IsNew is paired with the nullable NewEndDate, and the code here does not require one to
        /// be set when the other is.
        /// </summary>
        public bool IsNew { get; set; }
        public DateTime? NewEndDate { get; set; }
        public decimal Price { get; set; }
        public int MeasureUnitId { get; set; }
        public bool IsActive { get; set; }
        public DateTime? ActivationStartDate { get; set; }
        public string MainBenefitEN { get; set; }
        public string MainBenefitAR { get; set; }
        public string AdditionalBenefitEN { get; set; }
        public string AdditionalBenefitAR { get; set; }
        public string Comment1EN { get; set; }
        public string Comment2EN { get; set; }
        public string Comment1AR { get; set; }
        public string Comment2AR { get; set; }
        public string CountryEN { get; set; }
        public string CountryAR { get; set; }
        public string OperatorNameEN { get; set; }
        public string OperatorNameAR { get; set; }
        public OfferingStatus OfferingStatus { get; set; }
        /// <summary>
        /// ExpirationDate is non-nullable, unlike ActivationStartDate, so every row carries a
        /// value, the type default if none was assigned.
        /// </summary>
        public DateTime ExpirationDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Validity is split into a nullable period type and count, alongside MonthlyValidity and
        /// the localized ValidityPeriodText strings below.
        /// </summary>
        public ValidityPeriodType? ValidityPeriodType { get; set; }
        public int? ValidityPeriod { get; set; }
        /// <summary>
        /// Images appear both as numeric ids and as URL strings per language, and nothing here ties
        /// an id to its URL.
        /// </summary>
        public int? ImageIdEN { get; set; }
        public int? ImageIdAR { get; set; }
        public string ImageUrlEN { get; set; }
        public string ImageUrlAR { get; set; }
        public int? CountryId { get; set; }
        public int? OperatorId { get; set; }
        public string DataAllEN { get; set; }
        public string DataAllAR { get; set; }
        public string DataSocialEN { get; set; }
        public string DataSocialAR { get; set; }
        public string VoiceOnNetEN { get; set; }
        public string VoiceOnNetAR { get; set; }
        public string VoiceOffNetEN { get; set; }
        public string VoiceOffNetAR { get; set; }
        public string SMSAmountEN { get; set; }
        public string SMSAmountAR { get; set; }
        public string GigaCoinsEN { get; set; }
        public string GigaCoinsAR { get; set; }
        public string VoiceInternationalEN { get; set; }
        public string VoiceInternationalAR { get; set; }
        public string PlanDetailsAR { get; set; }
        public string PlanDetailsEN { get; set; }
        public string TariffInformationEN { get; set; }
        public string TariffInformationAR { get; set; }
        public string RoamingCountriesEN { get; set; }
        public string RoamingCountriesAR { get; set; }
        public string AutoPaymentEN { get; set; }
        public string AutoPaymentAR { get; set; }
        public string ProductCardUrl { get; set; }
        public int? MonthlyValidity { get; set; }
        public string DisplayNameAR { get; set; }
        public string DisplayNameEN { get; set; }
        public string ValidityPeriodTextAR { get; set; }
        public string ValidityPeriodTextEN { get; set; }
        /// <summary>
        /// OldPrice sits beside Price with HasDiscount as a separate flag; the code here does not
        /// derive one from the other.
        /// </summary>
        public decimal OldPrice { get; set; }
        public bool HasDiscount { get; set; }
        /// <summary>
        /// RouterImageId is a non-nullable int, so a plan without a router still holds 0 there.
        /// </summary>
        public bool WithRouter { get; set; }
        public int RouterImageId { get; set; }
        public string RouterImageUrl { get; set; }
        public string RouterSpecification { get; set; }
        public PaymentType? PaymentType { get; set; }
        public bool IsGCCPlan { get; set; }
        public bool SendInitialBalance { get; set; }
        public string OptInCode { get; set; }
        public bool IsHilalPlan { get; set; }
    }
}
