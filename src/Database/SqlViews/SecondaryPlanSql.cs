/*
 * Holds one SQL text that returns every non-deleted secondary plan with its assigned tags, country
 * and operator names. Rows are ordered by tag category and then by tag sort value. Each row pairs
 * one plan with one of its tags, so a plan appears once per tag it carries. Plan columns are
 * mostly returned under their own names, while tag, country and operator columns are renamed to
 * avoid clashes.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class SecondaryPlanSql
    {
        private const string SECONDARY_PLAN = "dbo_secondary_plan";
        private const string PLAN_TAG = "dbo_plan_tag";
        private const string ASSIGNED_PLAN_TAG = "dbo__assigned_plan_tag";
        private const string COUNTRY_TBL = "dbo__country_tbl";
        private const string OPERATOR_TBL = "dbo__operator_tbl";
        /// <summary>
        /// This alias is joined only to drive the ordering; none of its columns are selected.
        /// </summary>
        private const string PLAN_CATEGORY_TAG = "dbo_plan_category_tag";

        public SecondaryPlanSql()
        {
        }

        /// <summary>
        /// The inner joins to AssignedSecondaryPlanTag and PlanTag drop plans that have no tag. The
        /// country, operator and category link joins are LEFT JOINs. A tag linked to two categories
        /// doubles that plan's rows, one per CategoryId. Rows whose tag has no category sort with a
        /// NULL CategoryId, which SQL Server places first in ascending order. SQL Server rejects
        /// ORDER BY inside a view, subquery or derived table unless TOP or OFFSET is given. OFFSET
        /// 0 ROWS meets that rule without skipping any rows.
        /// </summary>
        public static string SecondaryPlanGridViewSql = $@"
SELECT 
    {SECONDARY_PLAN}.Id,
    {SECONDARY_PLAN}.ActivationStartDate AS ActivationDate,
    {SECONDARY_PLAN}.AdditionalBenefitAR,
    {SECONDARY_PLAN}.AdditionalBenefitEN,
    {SECONDARY_PLAN}.Comment1AR,
    {SECONDARY_PLAN}.Comment1EN,
    {SECONDARY_PLAN}.Comment2AR,
    {SECONDARY_PLAN}.Comment2EN,
    {COUNTRY_TBL}.NameAR AS CountryAR,
    {COUNTRY_TBL}.NameEN AS CountryEN,
    {SECONDARY_PLAN}.IsActive,
    {SECONDARY_PLAN}.IsNew,
    {SECONDARY_PLAN}.MainBenefitAR,
    {SECONDARY_PLAN}.MainBenefitEN,
    {SECONDARY_PLAN}.NewEndDate,
    {SECONDARY_PLAN}.OfferingId,
    {SECONDARY_PLAN}.OfferingStatus,
    {SECONDARY_PLAN}.ExpirationDate,
    {SECONDARY_PLAN}.OfferingName,
    {OPERATOR_TBL}.NameAR AS OperatorNameAR,
    {OPERATOR_TBL}.NameEN AS OperatorNameEN,
    {SECONDARY_PLAN}.PlanType,
    {SECONDARY_PLAN}.Price,
    {SECONDARY_PLAN}.ValidityPeriod,
    {SECONDARY_PLAN}.ValidityPeriodType,
    {SECONDARY_PLAN}.CountryId,
    {SECONDARY_PLAN}.OperatorId,
    {SECONDARY_PLAN}.ImageIdAR,
    {SECONDARY_PLAN}.ImageIdEN,
    {SECONDARY_PLAN}.ImageUrlAR,
    {SECONDARY_PLAN}.ImageUrlEN,
    {SECONDARY_PLAN}.DataAllEN,
    {SECONDARY_PLAN}.DataAllAR,
    {SECONDARY_PLAN}.DataSocialEN,
    {SECONDARY_PLAN}.DataSocialAR,
    {SECONDARY_PLAN}.VoiceOnNetEN,
    {SECONDARY_PLAN}.VoiceOnNetAR,
    {SECONDARY_PLAN}.VoiceOffNetEN,
    {SECONDARY_PLAN}.VoiceOffNetAR,
    {SECONDARY_PLAN}.SMSAmountEN,
    {SECONDARY_PLAN}.SMSAmountAR,
    {SECONDARY_PLAN}.GigaCoinsEN,
    {SECONDARY_PLAN}.GigaCoinsAR,
    {SECONDARY_PLAN}.VoiceInternationalEN,
    {SECONDARY_PLAN}.VoiceInternationalAR,
    {SECONDARY_PLAN}.MonthlyValidity,
    {SECONDARY_PLAN}.ValidityPeriodTextEN,
    {SECONDARY_PLAN}.ValidityPeriodTextAR,
    {SECONDARY_PLAN}.DisplayNameEN,
    {SECONDARY_PLAN}.DisplayNameAR,
    {SECONDARY_PLAN}.HasDiscount,
    {SECONDARY_PLAN}.OldPrice,
    {SECONDARY_PLAN}.PaymentType,
    {SECONDARY_PLAN}.WithRouter,
    {SECONDARY_PLAN}.RouterImageId,
    {SECONDARY_PLAN}.RouterImageUrl,
    {SECONDARY_PLAN}.RouterSpecification,
    {SECONDARY_PLAN}.IsGCCPlan,
    {SECONDARY_PLAN}.TariffInformationAR,
    {SECONDARY_PLAN}.TariffInformationEN,
    {SECONDARY_PLAN}.RoamingCountriesAR,
    {SECONDARY_PLAN}.RoamingCountriesEN,
    {SECONDARY_PLAN}.AutoPaymentAR,
    {SECONDARY_PLAN}.AutoPaymentEN,
    {SECONDARY_PLAN}.ProductCardUrl,
    {SECONDARY_PLAN}.OptInCode,
    {PLAN_TAG}.Id AS PlanTagId,
    {PLAN_TAG}.NameEN AS PlanTagNameEN,
    {PLAN_TAG}.NameAR AS PlanTagNameAR,
    {PLAN_TAG}.IsPackage AS IsPackage,
    {ASSIGNED_PLAN_TAG}.Id AS AssignedSecondaryPlanTagId
FROM
    [SecondaryPlan] {SECONDARY_PLAN}
    JOIN [AssignedSecondaryPlanTag] {ASSIGNED_PLAN_TAG}
    ON {SECONDARY_PLAN}.Id = {ASSIGNED_PLAN_TAG}.PlanId
    JOIN [PlanTag] {PLAN_TAG}
    ON {ASSIGNED_PLAN_TAG}.TagId = {PLAN_TAG}.Id
   left JOIN [Country] {COUNTRY_TBL}
    ON {SECONDARY_PLAN}.CountryId = {COUNTRY_TBL}.Id
   left JOIN [Operator] {OPERATOR_TBL}
    ON {SECONDARY_PLAN}.OperatorId = {OPERATOR_TBL}.Id
   left JOIN [PlanCategoryTag] {PLAN_CATEGORY_TAG}
    ON {PLAN_CATEGORY_TAG}.TagId = {PLAN_TAG}.Id
    WHERE {SECONDARY_PLAN}.IsDeleted = 0
    ORDER BY {PLAN_CATEGORY_TAG}.CategoryId, {PLAN_TAG}.Sorting OFFSET 0 ROWS
";
    }
}
