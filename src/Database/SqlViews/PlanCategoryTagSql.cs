/*
 * Holds one SQL text that lists plan tags with the categories they are assigned to through the
 * PlanCategoryTag link table.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class PlanCategoryTagSql
    {
        private const string CATEGORY = "dbo_category";
        private const string PLAN_TAG = "dbo_plan_tag";
        private const string ASSIGNED_CATEGORY_TAG = "dbo_assigned_plan_tag";

        public PlanCategoryTagSql()
        {
        }

        /// <summary>
        /// Both joins are inner joins, so a tag with no category link, or a link whose category row
        /// is missing, is left out. A tag linked to two categories appears twice. PlanCategoryTagId
        /// identifies the link row.
        /// </summary>
        public static string PlanCategoryTagGridViewSql = $@"
        SELECT 
            {CATEGORY}.Id AS PlanCategoryId,
            {CATEGORY}.NameEN AS CategoryNameEN,
            {CATEGORY}.NameAR AS CategoryNameAR,
            {PLAN_TAG}.Id AS TagId,
            {PLAN_TAG}.Sorting AS Sorting,
            {PLAN_TAG}.NameEN AS TagNameEN,
            {PLAN_TAG}.NameAR AS TagNameAR,
            {PLAN_TAG}.PlanType AS PlanType,
            {ASSIGNED_CATEGORY_TAG}.Id AS PlanCategoryTagId
        FROM
            [PlanTag] {PLAN_TAG}
            JOIN [PlanCategoryTag] {ASSIGNED_CATEGORY_TAG}
            ON {PLAN_TAG}.Id = {ASSIGNED_CATEGORY_TAG}.TagId
            JOIN [PlanCategory] {CATEGORY}
            ON {ASSIGNED_CATEGORY_TAG}.CategoryId = {CATEGORY}.Id
        ";
    }
}
