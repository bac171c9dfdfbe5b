/*
 * Holds one SQL text that expands each promotion into the display fields of the secondary plan and
 * the primary plan it points to. A caller gets the promo code, discount, eligible numbers and
 * expiry, plus both plans' names, prices, validity and allowances, in one row. Secondary plan
 * columns carry a Secondary prefix and primary plan columns a Primary prefix to keep the two
 * apart.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class PromoPlanDetailsSql
    {
        private const string SECONDARY_PLAN = "dbo_secondary_plan";
        private const string PRIMARY_PLAN = "dbo_primary_plan";
        private const string PROMOTION = "dbo_promotion";

        public PromoPlanDetailsSql()
        {
        }

        /// <summary>
        /// Promotion is the driving table: the RIGHT JOIN keeps every promotion even without a
        /// matching secondary plan, and the LEFT JOIN adds the primary plan. The WHERE keeps a row
        /// when either joined plan has IsDeleted = 0. A row with a deleted secondary plan but a
        /// live primary plan therefore stays. A row where both plan sides are NULL is dropped,
        /// since NULL = 0 is not true. On the primary side, ValidityPeriod is returned as
        /// PrimaryValidityPeriodType and MonthlyValidity as PrimaryValidityPeriod.
        /// </summary>
        public static string PromoPlanDetailsViewSql = $@"
SELECT 
    {PROMOTION}.PromoCode,
    {PROMOTION}.SecondaryPlanId,
    {PROMOTION}.SecondaryOfferingId,
    {PROMOTION}.ToBeDeletedSecondaryOfferId,
    {PROMOTION}.PrimaryPlanId,
    {PROMOTION}.PrimaryOfferingId,
    {PROMOTION}.DiscountPercentage,
    {PROMOTION}.EligibleNumbers,
    {PROMOTION}.ExpiryDate AS PromoExpiryDate,
    {SECONDARY_PLAN}.DisplayNameAR AS SecondaryPlanNameAR,
    {SECONDARY_PLAN}.DisplayNameEN AS SecondaryPlanNameEN,
    {SECONDARY_PLAN}.Price AS SecondaryPlanPrice,
    {SECONDARY_PLAN}.ValidityPeriodType AS SecondaryValidityPeriodType,
    {SECONDARY_PLAN}.ValidityPeriod AS SecondaryValidityPeriod,
    {SECONDARY_PLAN}.DataAllEN AS SecondaryDataAllEN,
    {SECONDARY_PLAN}.DataAllAR AS SecondaryDataAllAR,
    {SECONDARY_PLAN}.DataSocialEN AS SecondaryDataSocialEN,
    {SECONDARY_PLAN}.DataSocialAR AS SecondaryDataSocialAR,
    {SECONDARY_PLAN}.VoiceOnNetEN AS SecondaryVoiceOnNetEN,
    {SECONDARY_PLAN}.VoiceOnNetAR AS SecondaryVoiceOnNetAR,
    {SECONDARY_PLAN}.SMSAmountEN AS SecondarySMSAmountEN,
    {SECONDARY_PLAN}.SMSAmountAR AS SecondarySMSAmountAR,
    {SECONDARY_PLAN}.GigaCoinsEN AS SecondaryGigaCoinsEN,
    {SECONDARY_PLAN}.GigaCoinsAR AS SecondaryGigaCoinsAR,
    {SECONDARY_PLAN}.VoiceInternationalEN AS SecondaryVoiceInternationalEN,
    {SECONDARY_PLAN}.VoiceInternationalAR AS SecondaryVoiceInternationalAR,
    {PRIMARY_PLAN}.DisplayNameAR AS PrimaryPlanNameAR,
    {PRIMARY_PLAN}.DisplayNameEN AS PrimaryPlanNameEN,
    {PRIMARY_PLAN}.Price AS PrimaryPlanPrice,
    {PRIMARY_PLAN}.ValidityPeriod AS PrimaryValidityPeriodType,
    {PRIMARY_PLAN}.MonthlyValidity AS PrimaryValidityPeriod,
    {PRIMARY_PLAN}.DataAllEN AS PrimaryDataAllEN,
    {PRIMARY_PLAN}.DataAllAR AS PrimaryDataAllAR,
    {PRIMARY_PLAN}.DataSocialEN AS PrimaryDataSocialEN,
    {PRIMARY_PLAN}.DataSocialAR AS PrimaryDataSocialAR,
    {PRIMARY_PLAN}.VoiceOnNetEN AS PrimaryVoiceOnNetEN,
    {PRIMARY_PLAN}.VoiceOnNetAR AS PrimaryVoiceOnNetAR,
    {PRIMARY_PLAN}.SMSAmountEN AS PrimarySMSAmountEN,
    {PRIMARY_PLAN}.SMSAmountAR AS PrimarySMSAmountAR,
    {PRIMARY_PLAN}.GigaCoinsEN AS PrimaryGigaCoinsEN,
    {PRIMARY_PLAN}.GigaCoinsAR AS PrimaryGigaCoinsAR,
    {PRIMARY_PLAN}.VoiceInternationalEN AS PrimaryVoiceInternationalEN,
    {PRIMARY_PLAN}.VoiceInternationalAR AS PrimaryVoiceInternationalAR,
    {PRIMARY_PLAN}.SecondaryPlanOfferingId AS PlanSuppOfferingId
FROM
    [SecondaryPlan] {SECONDARY_PLAN}
    RIGHT JOIN [Promotion] {PROMOTION}
    ON {SECONDARY_PLAN}.Id = {PROMOTION}.SecondaryPlanId
    LEFT JOIN [PrimaryPlan] {PRIMARY_PLAN}
    ON {PRIMARY_PLAN}.Id = {PROMOTION}.PrimaryPlanId
    WHERE {SECONDARY_PLAN}.IsDeleted = 0 or {PRIMARY_PLAN}.IsDeleted = 0
";
    }
}
