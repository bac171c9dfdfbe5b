/*
 * Stores a sellable primary plan. It holds offering identifiers, price and discount fields,
 * English and Arabic allowance and detail text, validity, eligibility flags, SIM and eSIM counts
 * and pricing, credit limit and audit fields. Clone gives a shallow copy that can be changed
 * without touching the loaded instance.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class PrimaryPlan : IEntity, IAdded, IModified, ICloneable
    {
        [Key]
        public int Id { get; set; }
        public string OfferingId { get; set; }
        public string OfferingCode { get; set; }
        public string OfferingShortName { get; set; }
        public OfferingStatus OfferingStatus { get; set; }
        /// <summary>
        /// Image ids here are required ints, unlike the nullable ones in PlanCategory, so a plan
        /// without an image holds 0.
        /// </summary>
        public int ImageIdEN { get; set; }
        public int ImageIdAR { get; set; }
        public string ImageUrlEN { get; set; }
        public string ImageUrlAR { get; set; }
        /// <summary>
        /// Price, OldPrice and HasDiscount are stored independently. Nothing here derives
        /// HasDiscount from comparing the two prices, so callers must keep them consistent.
        /// </summary>
        public decimal Price { get; set; }
        public decimal OldPrice { get; set; }
        public bool HasDiscount { get; set; }
        public decimal MonthlyCost { get; set; }
        public PaymentType PaymentType { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string DisplayNameEN { get; set; }
        public string DisplayNameAR { get; set; }
        /// <summary>
        /// Allowance values are display strings, not numbers, with one copy for each language.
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
        /// MonthlyValidity and ValidityPeriod are both optional, and the ValidityPeriodText fields
        /// hold their display wording separately.
        /// </summary>
        public int? MonthlyValidity { get; set; }
        public Enums.Plan.ValidityPeriodType? ValidityPeriod { get; set; }
        public string Comment1EN { get; set; }
        public string Comment2EN { get; set; }
        public string Comment1AR { get; set; }
        public string Comment2AR { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// IsDeleted is a plain flag. This class does not act on it, so any reader has to filter on
        /// it.
        /// </summary>
        public bool IsDeleted { get; set; }
        public bool IsResidentPlan { get; set; }
        public bool IsZeroPackage { get; set; }
        public bool IsHybrid { get; set; }
        public bool IsDataPlan { get; set; }
        public bool IsGuestPlan { get; set; }
        public bool IsMultiSimPlan { get; set; }
        public bool IsNewUserPlan { get; set; }//special plan for new users only
        public string ValidityPeriodTextAR { get; set; }
        public string ValidityPeriodTextEN { get; set; }
        public string PlanDetailsEN { get; set; }
        public string PlanDetailsAR { get; set; }
        public string TariffInformationEN { get; set; }
        public string TariffInformationAR { get; set; }
        public string RoamingCountriesEN { get; set; }
        public string RoamingCountriesAR { get; set; }
        public string AutoPaymentEN { get; set; }
        public string AutoPaymentAR { get; set; }
        public string ProductCardUrl { get; set; }
        /// <summary>
        /// SimCount, FreeSimCount and PaidSimCount are separate fields. Nothing here enforces any
        /// sum between them, and ExtraSimPrice applies to the extra SIMs.
        /// </summary>
        public int SimCount { get; set; }
        public int FreeSimCount { get; set; } // newly added to support extra sims
        public int PaidSimCount { get; set; } // newly added to support extra sims
        public decimal ExtraSimPrice { get; set; }// newly added to support extra sims
        public bool HasESim { get; set; }
        public decimal ESimPrice { get; set; }

        /// <summary>
        /// The plan's credit limit. A deferred change of offer stores its own NewCreditLimit in
        /// PostpondedCreditLimit.
        /// </summary>
        public decimal CreditLimit { get; set; }
        /// <summary>
        /// Uses the same NumberTiers scale as OtoOrder.NumberTier.
        /// </summary>
        public NumberTiers DefaultVanityLevel { get; set; }
        public bool IsFlex { get; set; }
        /// <summary>
        /// The secondary plan is referenced here by offering id. OtoOrder references it by numeric
        /// plan id.
        /// </summary>
        public string SecondaryPlanOfferingId { get; set; }
        public string SuppofferId { get; set; }
        public bool HasUnlimitedData { get; set; }
        public bool SendInitialBalance { get; set; }
        public bool IsRealHybrid { get; set; }
        public bool IsBlue { get; set; }
        public int AllowedJuniorCount { get; set; }
        public bool IsJuniorPlan { get; set; }
        public bool IsRecommendedPlan { get; set; }
        public bool IsNewPlan { get; set; }
        public bool IsExcludedForRegisterwithSIM { get; set; }
        /// <summary>
        /// MemberwiseClone copies every property. All of them are value types, enums or immutable
        /// strings, so the copy shares no changeable state with the original. It also keeps the
        /// same Id and audit fields, and callers must cast the object result to PrimaryPlan.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
