/*
 * Holds one query that lists each BenefitTag link with its tag's English and Arabic names and
 * OrderPosition; a link whose tag row is missing keeps NULL tag columns.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public static class BenefitTagSql
    {
        private const string BENEFIT_TAG = "dbo_benefit_tag";
        private const string TAG = "dbo_tag";

        public static string BenefitTagViewSql = $@"
SELECT
    {BENEFIT_TAG}.Id AS Id,
    {BENEFIT_TAG}.TagId AS TagId,
    {BENEFIT_TAG}.BenefitId AS BenefitId,
    {TAG}.NameEN AS TagNameEN,
    {TAG}.NameAR AS TagNameAR,
    {TAG}.OrderPosition AS OrderPosition
FROM
    BenefitTag {BENEFIT_TAG}
LEFT JOIN [Tag] {TAG} ON {TAG}.Id = {BENEFIT_TAG}.TagId;";
    }
}
