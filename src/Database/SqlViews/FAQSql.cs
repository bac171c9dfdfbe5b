/*
 * Holds a query listing every FAQ entry with its tag's English and Arabic names; the LEFT JOIN
 * keeps entries whose FAQTagId matches no FAQTag row, with NULL tag names.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public  class FAQSql
    {
        private const string FAQ_PREFIX = "dbo_faq";
        private const string FAQ_TAG = "dbo_faqTag";
        public FAQSql()
        {
        }
        public static string FAQGridViewSql = $@"
SELECT 
    {FAQ_PREFIX}.Id,
    {FAQ_PREFIX}.QuestionEN,
    {FAQ_PREFIX}.QuestionAR,
    {FAQ_PREFIX}.AnswerEN,
    {FAQ_PREFIX}.AnswerAR,
    {FAQ_PREFIX}.Status,
    {FAQ_PREFIX}.TopXIndicator,
    {FAQ_PREFIX}.FAQTagId AS FAQTagId,
    {FAQ_TAG}.NameEN AS FAQTagNameEN,
    {FAQ_TAG}.NameAR AS FAQTagNameAR
FROM
    [FAQ] {FAQ_PREFIX}
    LEFT JOIN [FAQTag] {FAQ_TAG}
    ON {FAQ_PREFIX}.FAQTagId = {FAQ_TAG}.Id
";

    }
}
