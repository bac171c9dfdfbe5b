/*
 * Flat view that joins a promo code to two plans: a secondary extra offer and a primary base plan.
 * Each plan has an id, an offering id, a bilingual name, a price, validity and bilingual allowance
 * texts, alongside the discount, promo expiry date and eligible numbers. The class has no logic,
 * so every value is set by whoever builds it.
 */
using TorroRex.Entities.Enums.Plan;
using System;

namespace TorroRex.Entities.API.Models.PromoOffersModels
{
    public class PromoPlanDetailsView
    {
        public string PromoCode { get; set; }

        // -------- Secondary Plan (Extra Offer) --------
        public int? SecondaryPlanId { get; set; }
        /// <summary>
        /// A separate offer id kept next to the secondary offering; it may be null.
        /// </summary>
        public string SecondaryOfferingId { get; set; }
        public string ToBeDeletedSecondaryOfferId { get; set; }

        // -------- Primary Plan (Base Plan) --------
        public int? PrimaryPlanId { get; set; }
        public string PrimaryOfferingId { get; set; }

        /// <summary>
        /// This view holds one discount percentage for the promo, not one per plan.
        /// </summary>
        public decimal DiscountPercentage { get; set; }
        public DateTime PromoExpiryDate { get; set; }
        /// <summary>
        /// Eligible numbers are held in one string rather than a list, matching the insert
        /// promotion request.
        /// </summary>
        public string EligibleNumbers { get; set; }

        #region Secondary Plan Details
        /// <summary>
        /// Each allowance is a pair of English and Arabic display strings rather than a number.
        /// </summary>
        public string SecondaryPlanNameAR { get; set; }
        public string SecondaryPlanNameEN { get; set; }
        public decimal SecondaryPlanPrice { get; set; }
        /// <summary>
        /// The validity type and period are nullable and can both stay null, while the plan price
        /// here and PrimaryPlanPrice below are plain decimals that read 0 when never set.
        /// </summary>
        public ValidityPeriodType? SecondaryValidityPeriodType { get; set; }
        public int? SecondaryValidityPeriod { get; set; }
        public string SecondaryDataAllEN { get; set; }
        public string SecondaryDataAllAR { get; set; }
        public string SecondaryDataSocialEN { get; set; }
        public string SecondaryDataSocialAR { get; set; }
        public string SecondaryVoiceOnNetEN { get; set; }
        public string SecondaryVoiceOnNetAR { get; set; }
        public string SecondarySMSAmountEN { get; set; }
        public string SecondarySMSAmountAR { get; set; }
        public string SecondaryGigaCoinsEN { get; set; }
        public string SecondaryGigaCoinsAR { get; set; }
        public string SecondaryVoiceInternationalEN { get; set; }
        public string SecondaryVoiceInternationalAR { get; set; }
        #endregion

        #region Primary Plan Details
        public string PrimaryPlanNameAR { get; set; }
        public string PrimaryPlanNameEN { get; set; }
        public decimal PrimaryPlanPrice { get; set; }
        public ValidityPeriodType? PrimaryValidityPeriodType { get; set; }
        public int? PrimaryValidityPeriod { get; set; }
        public string PrimaryDataAllEN { get; set; }
        public string PrimaryDataAllAR { get; set; }
        public string PrimaryDataSocialEN { get; set; }
        public string PrimaryDataSocialAR { get; set; }
        public string PrimaryVoiceOnNetEN { get; set; }
        public string PrimaryVoiceOnNetAR { get; set; }
        public string PrimarySMSAmountEN { get; set; }
        public string PrimarySMSAmountAR { get; set; }
        public string PrimaryGigaCoinsEN { get; set; }
        public string PrimaryGigaCoinsAR { get; set; }
        public string PrimaryVoiceInternationalEN { get; set; }
        public string PrimaryVoiceInternationalAR { get; set; }

        #endregion

        /// <summary>
        /// Another offering id, separate from SecondaryOfferingId and PrimaryOfferingId; nothing
        /// here ties it to either plan.
        /// </summary>
        public string PlanSuppOfferingId { get; set; }
    }
}
