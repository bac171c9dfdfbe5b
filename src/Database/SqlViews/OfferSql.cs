/*
 * Holds one SQL text that pairs each offer with the file URL of its teaser image for a mobile
 * preview.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class OfferSql
    {
        private const string OFFER_TABLE = "offer";
        private const string ATTACHMENT_TABLE = "attachment";
        public OfferSql()
        {
        }

        /// <summary>
        /// Table names here are unbracketed and double as aliases. Offers whose TeaserImageId
        /// matches no attachment get a NULL TeaserUrl.
        /// </summary>
        public static string MobileOfferPreviewViewModelSql = $@"
SELECT 
    {OFFER_TABLE}.Id AS Id,
    {OFFER_TABLE}.TitleEN AS TitleEN,
    {OFFER_TABLE}.TitleAR AS TitleAR,
    {OFFER_TABLE}.DescriptionEN AS DescriptionEN,
    {OFFER_TABLE}.DescriptionAR AS DescriptionAR,
    {OFFER_TABLE}.ActiveStatus AS ActiveStatus,
    {ATTACHMENT_TABLE}.FileUrl AS TeaserUrl
FROM {OFFER_TABLE}
LEFT JOIN {ATTACHMENT_TABLE}
ON {OFFER_TABLE}.TeaserImageId = {ATTACHMENT_TABLE}.Id;";
    }
}
