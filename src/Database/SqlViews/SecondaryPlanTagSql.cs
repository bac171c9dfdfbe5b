/*
 * Holds one SQL text listing secondary plans with their offering identity and tag sort value, in
 * category and tag order.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class SecondaryPlanTagSql
    {
        private const string SECONDARY_PLAN = "dbo_secondary_plan";
        private const string PLAN_TAG = "dbo_plan_tag";
        private const string ASSIGNED_SECONDARY_PLAN_TAG = "dbo_assigned_secondary_plan_tag";
        private const string PLAN_CATEGORY_TAG = "dbo_plan_category_tag";

        public SecondaryPlanTagSql()
        {
        }

        /// <summary>
        /// All joins are LEFT JOINs and no IsDeleted filter applies, so every plan appears. There
        /// is one row per tag and per category link, with a NULL Sorting when the plan is untagged.
        /// OFFSET 0 ROWS lets the ORDER BY stand inside a view or subquery in SQL Server.
        /// </summary>
        public static string SecondaryPlanTagGridViewSql = $@"
        SELECT 
            {SECONDARY_PLAN}.Id AS PlanId,
            {SECONDARY_PLAN}.OfferingId AS OfferingId,
            {SECONDARY_PLAN}.OfferingName AS OfferingName,
            {PLAN_TAG}.Sorting AS Sorting
        FROM
            [SecondaryPlan] {SECONDARY_PLAN}
            LEFT JOIN [AssignedSecondaryPlanTag] {ASSIGNED_SECONDARY_PLAN_TAG}
            ON {ASSIGNED_SECONDARY_PLAN_TAG}.PlanId = {SECONDARY_PLAN}.Id
            LEFT JOIN [PlanTag] {PLAN_TAG}
            ON {PLAN_TAG}.Id = {ASSIGNED_SECONDARY_PLAN_TAG}.TagId
            LEFT JOIN [PlanCategoryTag] {PLAN_CATEGORY_TAG}
            ON {PLAN_CATEGORY_TAG}.TagId = {PLAN_TAG}.Id
            ORDER BY {PLAN_CATEGORY_TAG}.CategoryId, {PLAN_TAG}.Sorting OFFSET 0 ROWS
        ";
    }
}
