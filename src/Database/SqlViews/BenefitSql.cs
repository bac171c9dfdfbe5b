/*
 * Builds SQL Server query text for benefits and their redemptions: two scripts that create
 * table-valued functions, one computed property, and a set of static string fields. Most column
 * names and aliases come from nameof on the entity and view models, so renaming a C# property
 * changes the SQL column it reads or the alias it produces. The private constants are table
 * aliases shared by the queries. The fields are built once when the type is initialized, while the
 * two function builders and the mobile details property rebuild their text on each call. Nothing
 * here runs SQL; the strings are only returned.
 */
using System;
using TorroRex.Entities.API.Models.BenefitModels;
using TorroRex.Entities.Database.Models;
using AttachmentFile = TorroRex.Entities.Database.Models.Attachment;

namespace TorroRex.Entities.Database.SqlViews
{

    /// <summary>
    /// Every member is static, so instances carry no state. The constants are aliases substituted
    /// into the query text, not table names, and column paths such as benefit.Id depend on them.
    /// BenefitGridViewSql and BenefitDetailsSql write the BENEFIT value out by hand instead of
    /// using the constant.
    /// </summary>
    public class BenefitSql
    {
        // table prefixes
        private const string BENEFIT = "benefit";
        private const string SESSION_TOKEN = "session_token";
        private const string ATTACHMENT = "attachment";
        private const string REDEEMED = "redeemed_benefit";
        /// <summary>
        /// Aliases the grouped per-benefit count subquery in EligibleBenefitViewSql, keeping its
        /// columns apart from the outer RedeemedBenefit rows aliased by REDEEMED.
        /// </summary>
        private const string REDEEMED_2 = "redeemed_benefit_2";

        /// <summary>
        /// Alias for the client table, or for the client subqueries that build a full name with
        /// CONCAT.
        /// </summary>
        private const string CLIENT = "client";

        /// <summary>
        /// Aliases the category-10 attachment join in both table-valued function scripts.
        /// </summary>
        private const string THUMBNAIL = "thumbnail";
        private const string BENEFIT_TAG = "benefit_tag";
        private const string TAG = "tag";

        /// <summary>
        /// Aliases ClientMsisdn inside the client subquery of RedeemedBenefitDetailsSql, where it
        /// supplies the PhoneNumber column.
        /// </summary>
        private const string MSISDN = "clientMsisdn";

        public static string BenefitOfferSqlFunction(string functionName)
        {
            // The script drops any existing inline function (object type 'IF') named
            // dbo.functionName before recreating it. The GO line gives CREATE FUNCTION a batch of
            // its own, which SQL Server requires, so the text must go to a runner that splits
            // batches on GO. The category-9 and category-10 attachment joins are filtered to
            // @language. Each additional matching attachment repeats the benefit row.
            return $@"
IF Object_ID('dbo.{functionName}', N'IF') IS NOT NULL
   DROP FUNCTION {functionName}

GO

CREATE FUNCTION {functionName} (@language int, @clientId int)
RETURNS TABLE  
AS  
RETURN  
(   
    SELECT
    {BENEFIT}.{nameof(Benefit.Id)} AS {nameof(BenefitView.Id)},
    {BENEFIT}.{nameof(Benefit.StartDate)} AS {nameof(BenefitView.StartDate)},
    {BENEFIT}.{nameof(Benefit.EndDate)} AS {nameof(BenefitView.EndDate)},
    {BENEFIT}.{nameof(Benefit.AppleStoreUrlEN)} AS {nameof(BenefitView.AppStoreUrlEN)},
    {BENEFIT}.{nameof(Benefit.AppleStoreUrlAR)} AS {nameof(BenefitView.AppStoreUrlAR)},
    {BENEFIT}.{nameof(Benefit.GooglePlayUrlEN)} AS {nameof(BenefitView.GooglePlayUrlEN)},
    {BENEFIT}.{nameof(Benefit.GooglePlayUrlAR)} AS {nameof(BenefitView.GooglePlayUrlAR)},
    {BENEFIT}.{nameof(Benefit.ButtonUrlEN)} AS {nameof(BenefitView.ButtonUrlEN)},
    {BENEFIT}.{nameof(Benefit.ButtonUrlAR)} AS {nameof(BenefitView.ButtonUrlAR)},
    {BENEFIT}.{nameof(Benefit.ShareUrl)} AS {nameof(BenefitView.ShareUrl)},
    {BENEFIT}.{nameof(Benefit.Type)} AS {nameof(BenefitView.Type)},
    {BENEFIT}.{nameof(Benefit.NameAR)} AS {nameof(BenefitView.NameAR)},
    {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(BenefitView.NameEN)},
    {BENEFIT}.{nameof(Benefit.DescriptionTeaserAR)} AS {nameof(BenefitView.DescriptionTeaserAR)},
    {BENEFIT}.{nameof(Benefit.DescriptionTeaserEN)} AS {nameof(BenefitView.DescriptionTeaserEN)},
    {BENEFIT}.{nameof(Benefit.DescriptionAR)} AS {nameof(BenefitView.DescriptionAR)},
    {BENEFIT}.{nameof(Benefit.DescriptionEN)} AS {nameof(BenefitView.DescriptionEN)},
    {BENEFIT}.{nameof(Benefit.Category)} as {nameof(BenefitView.Category)},
    {BENEFIT}.{nameof(Benefit.IsShownToGuests)} AS {nameof(BenefitView.IsShownToGuests)},
    {BENEFIT}.{nameof(Benefit.IsFeatured)} AS {nameof(BenefitView.IsFeatured)},
    {BENEFIT}.{nameof(Benefit.IsDeleted)} AS {nameof(BenefitView.IsDeleted)},
    {BENEFIT}.{nameof(Benefit.IsNotWorbBrirero)} AS {nameof(BenefitView.IsNotWorbBrirero)},
CASE WHEN {BENEFIT}.{nameof(Benefit.GameConfigurationId)} IS NULL THEN 0 ELSE 1 END AS {nameof(BenefitView.HasGame)},
    COALESCE({REDEEMED}.{nameof(Benefit.QuantityRemaining)}, 0) AS {nameof(BenefitView.QuantityRemaining)},
    null AS {nameof(BenefitView.TeaserImages)},
        CASE 
            WHEN {ATTACHMENT}.{nameof(AttachmentFile.UploadedFileType)} = 2
               THEN {ATTACHMENT}.{nameof(AttachmentFile.FileUrl)} 
            ELSE NULL
        END AS {nameof(BenefitView.TeaserVideoUrl)}
    FROM
        [Benefit] {BENEFIT}
    LEFT JOIN (SELECT COUNT({nameof(RedeemedBenefit.Id)}) AS {nameof(Benefit.QuantityRemaining)}, {nameof(RedeemedBenefit.BenefitId)}
        FROM [RedeemedBenefit]
        WHERE {nameof(RedeemedBenefit.Status)} = 0
        GROUP BY {nameof(RedeemedBenefit.BenefitId)}
    ) {REDEEMED}
        ON {BENEFIT}.{nameof(Benefit.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
    LEFT JOIN (SELECT {nameof(AttachmentFile.FileUrl)}, {nameof(AttachmentFile.FileLanguage)}, {nameof(AttachmentFile.UploadedFileType)}, {nameof(AttachmentFile.BenefitId)}
        FROM [Attachment]
        WHERE ({nameof(AttachmentFile.Category)} = 9) 
            AND {nameof(AttachmentFile.FileLanguage)} = @language
    ) {ATTACHMENT}
        ON {ATTACHMENT}.{nameof(AttachmentFile.BenefitId)} = {BENEFIT}.{nameof(Benefit.Id)}
    LEFT JOIN (SELECT {nameof(AttachmentFile.FileUrl)}, {nameof(AttachmentFile.FileLanguage)}, {nameof(AttachmentFile.UploadedFileType)}, {nameof(AttachmentFile.BenefitId)}
        FROM [Attachment]
        WHERE {nameof(AttachmentFile.Category)} = 10 
            AND {nameof(AttachmentFile.FileLanguage)} = @language
    ) {THUMBNAIL}
        ON {THUMBNAIL}.{nameof(AttachmentFile.BenefitId)} = {BENEFIT}.{nameof(Benefit.Id)}
    WHERE {BENEFIT}.{nameof(Benefit.Status)} = 1
);
";
        }
        public static string BenefitGuestOfferSqlFunction(string functionName)
        {
            // The GO separator and the two language-filtered attachment joins behave as in
            // BenefitOfferSqlFunction. That includes a repeated row for each extra category-9 or
            // category-10 attachment a benefit has in the requested language.
            return $@"
        IF Object_ID('dbo.{functionName}', N'IF') IS NOT NULL
           DROP FUNCTION {functionName}

        GO

        CREATE FUNCTION {functionName} (@language int)
        RETURNS TABLE  
        AS  
        RETURN  
        (   
            SELECT
            {BENEFIT}.{nameof(Benefit.Id)} AS {nameof(BenefitView.Id)},
            {BENEFIT}.{nameof(Benefit.StartDate)} AS {nameof(BenefitView.StartDate)},
            {BENEFIT}.{nameof(Benefit.EndDate)} AS {nameof(BenefitView.EndDate)},
            {BENEFIT}.{nameof(Benefit.AppleStoreUrlEN)} AS {nameof(BenefitView.AppStoreUrlEN)},
            {BENEFIT}.{nameof(Benefit.AppleStoreUrlAR)} AS {nameof(BenefitView.AppStoreUrlAR)},
            {BENEFIT}.{nameof(Benefit.GooglePlayUrlEN)} AS {nameof(BenefitView.GooglePlayUrlEN)},
            {BENEFIT}.{nameof(Benefit.GooglePlayUrlAR)} AS {nameof(BenefitView.GooglePlayUrlAR)},
            {BENEFIT}.{nameof(Benefit.ButtonUrlEN)} AS {nameof(BenefitView.ButtonUrlEN)},
            {BENEFIT}.{nameof(Benefit.ButtonUrlAR)} AS {nameof(BenefitView.ButtonUrlAR)},
            {BENEFIT}.{nameof(Benefit.ShareUrl)} AS {nameof(BenefitView.ShareUrl)},
            {BENEFIT}.{nameof(Benefit.Type)} AS {nameof(BenefitView.Type)},
            {BENEFIT}.{nameof(Benefit.NameAR)} AS {nameof(BenefitView.NameAR)},
            {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(BenefitView.NameEN)},
            {BENEFIT}.{nameof(Benefit.DescriptionTeaserAR)} AS {nameof(BenefitView.DescriptionTeaserAR)},
            {BENEFIT}.{nameof(Benefit.DescriptionTeaserEN)} AS {nameof(BenefitView.DescriptionTeaserEN)},
            {BENEFIT}.{nameof(Benefit.DescriptionAR)} AS {nameof(BenefitView.DescriptionAR)},
            {BENEFIT}.{nameof(Benefit.DescriptionEN)} AS {nameof(BenefitView.DescriptionEN)},
            {BENEFIT}.{nameof(Benefit.Category)} AS {nameof(BenefitView.Category)},
            {BENEFIT}.{nameof(Benefit.IsShownToGuests)} AS {nameof(BenefitView.IsShownToGuests)},
            {BENEFIT}.{nameof(Benefit.IsFeatured)} AS {nameof(BenefitView.IsFeatured)},
             {BENEFIT}.{nameof(Benefit.IsNotWorbBrirero)} AS {nameof(BenefitView.IsNotWorbBrirero)},
           {BENEFIT}.{nameof(Benefit.IsDeleted)} AS {nameof(BenefitView.IsDeleted)},
            CASE WHEN {BENEFIT}.{nameof(Benefit.GameConfigurationId)} IS NULL THEN 0 ELSE 1 END AS {nameof(BenefitView.HasGame)},
            {REDEEMED}.{nameof(Benefit.QuantityRemaining)},
            null AS {nameof(BenefitView.TeaserImages)},
                CASE 
                    WHEN {ATTACHMENT}.{nameof(AttachmentFile.UploadedFileType)} = 2
                       THEN {ATTACHMENT}.{nameof(AttachmentFile.FileUrl)} 
                       ELSE NULL 
                END AS {nameof(BenefitView.TeaserVideoUrl)}
            FROM
                [Benefit] {BENEFIT}
            LEFT JOIN (SELECT COUNT({nameof(RedeemedBenefit.Id)}) AS {nameof(Benefit.QuantityRemaining)}, {nameof(RedeemedBenefit.BenefitId)}
                FROM [RedeemedBenefit]
                WHERE {nameof(RedeemedBenefit.Status)} = 0
                GROUP BY {nameof(RedeemedBenefit.BenefitId)}
            ) {REDEEMED}
                ON {BENEFIT}.{nameof(Benefit.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
            LEFT JOIN (SELECT {nameof(AttachmentFile.FileUrl)}, {nameof(AttachmentFile.FileLanguage)}, {nameof(AttachmentFile.UploadedFileType)}, {nameof(AttachmentFile.BenefitId)}
                FROM [Attachment]
                WHERE ({nameof(AttachmentFile.Category)} = 9) 
                    AND {nameof(AttachmentFile.FileLanguage)} = @language
            ) {ATTACHMENT}
                ON {ATTACHMENT}.{nameof(AttachmentFile.BenefitId)} = {BENEFIT}.{nameof(Benefit.Id)}
            LEFT JOIN (SELECT {nameof(AttachmentFile.FileUrl)}, {nameof(AttachmentFile.FileLanguage)}, {nameof(AttachmentFile.UploadedFileType)}, {nameof(AttachmentFile.BenefitId)}
                FROM [Attachment]
                WHERE {nameof(AttachmentFile.Category)} = 10 
                    AND {nameof(AttachmentFile.FileLanguage)} = @language
            ) {THUMBNAIL}
                ON {THUMBNAIL}.{nameof(AttachmentFile.BenefitId)} = {BENEFIT}.{nameof(Benefit.Id)}
            WHERE {BENEFIT}.{nameof(Benefit.Status)} = 1
            AND {BENEFIT}.{nameof(BenefitView.IsShownToGuests)} = 1
        );
        ";
        }
        /// <summary>
        /// Returns one row per Status-1 benefit, including SKU, location and event date, with Price
        /// exposed as PriceGC. It has no parameters and no attachment joins, and it filters on
        /// nothing but Status.
        /// </summary>
        public static string BenefitDetailsMobileSql
        {
            get
            {
                // The getter rebuilds the same string on every access, because it depends only on
                // constants and nameof. QuantityRemaining uses the same Status-0 count as
                // BenefitOfferSqlFunction, and COALESCE gives 0 when a benefit has no such rows.
                return $@"
    SELECT
    {BENEFIT}.{nameof(Benefit.Id)} AS {nameof(BenefitView.Id)},
    {BENEFIT}.{nameof(Benefit.EndDate)} AS {nameof(BenefitView.EndDate)},
    {BENEFIT}.{nameof(Benefit.AppleStoreUrlEN)} AS {nameof(BenefitView.AppStoreUrlEN)},
    {BENEFIT}.{nameof(Benefit.AppleStoreUrlAR)} AS {nameof(BenefitView.AppStoreUrlAR)},
    {BENEFIT}.{nameof(Benefit.GooglePlayUrlEN)} AS {nameof(BenefitView.GooglePlayUrlEN)},
    {BENEFIT}.{nameof(Benefit.GooglePlayUrlAR)} AS {nameof(BenefitView.GooglePlayUrlAR)},
    {BENEFIT}.{nameof(Benefit.ButtonUrlEN)} AS {nameof(BenefitView.ButtonUrlEN)},
    {BENEFIT}.{nameof(Benefit.ButtonUrlAR)} AS {nameof(BenefitView.ButtonUrlAR)},
    {BENEFIT}.{nameof(Benefit.ShareUrl)} AS {nameof(BenefitView.ShareUrl)},
    {BENEFIT}.{nameof(Benefit.Type)} AS {nameof(BenefitView.Type)},
    {BENEFIT}.{nameof(Benefit.NameAR)} AS {nameof(BenefitView.NameAR)},
    {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(BenefitView.NameEN)},
    {BENEFIT}.{nameof(Benefit.DescriptionTeaserAR)} AS {nameof(BenefitView.DescriptionTeaserAR)},
    {BENEFIT}.{nameof(Benefit.DescriptionTeaserEN)} AS {nameof(BenefitView.DescriptionTeaserEN)},
    {BENEFIT}.{nameof(Benefit.DescriptionAR)} AS {nameof(BenefitView.DescriptionAR)},
    {BENEFIT}.{nameof(Benefit.DescriptionEN)} AS {nameof(BenefitView.DescriptionEN)},
    {BENEFIT}.{nameof(Benefit.SkuCode)} AS {nameof(BenefitView.SkuCode)},
    {BENEFIT}.{nameof(Benefit.Price)} AS {nameof(BenefitView.PriceGC)},
    {BENEFIT}.{nameof(Benefit.LocationEN)} AS {nameof(BenefitView.LocationEN)},
    {BENEFIT}.{nameof(Benefit.LocationAR)} AS {nameof(BenefitView.LocationAR)},
    {BENEFIT}.{nameof(Benefit.StartDate)} AS {nameof(BenefitView.StartDate)},
    {BENEFIT}.{nameof(Benefit.EventDate)} AS {nameof(BenefitView.EventDate)},
    CASE WHEN {BENEFIT}.{nameof(Benefit.GameConfigurationId)} IS NULL THEN 0 ELSE 1 END AS {nameof(BenefitView.HasGame)},
    COALESCE({REDEEMED}.{nameof(Benefit.QuantityRemaining)}, 0) AS {nameof(BenefitView.QuantityRemaining)}
FROM
    [Benefit] {BENEFIT}
LEFT JOIN (SELECT COUNT({nameof(RedeemedBenefit.Id)}) AS {nameof(Benefit.QuantityRemaining)}, {nameof(RedeemedBenefit.BenefitId)}
    FROM [RedeemedBenefit]
    WHERE {nameof(RedeemedBenefit.Status)} = 0
    GROUP BY {nameof(RedeemedBenefit.BenefitId)}
) {REDEEMED}
    ON {BENEFIT}.{nameof(Benefit.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
    WHERE {BENEFIT}.{nameof(Benefit.Status)} = 1
;
";
            }
        }

        /// <summary>
        /// Lists every benefit, with no status or deletion filter, and folds its tag names into one
        /// comma-separated EnglishTagNames value with STRING_AGG. The tag joins produce one row per
        /// tag, and the GROUP BY over every non-aggregated benefit column collapses them again, so
        /// any column added to the SELECT must also be added there. A benefit with no tags gets
        /// NULL EnglishTagNames. AvailableQuantity reads 0 when the column is NULL, while
        /// RedeemedCount passes that same column through unchanged.
        /// </summary>
        public static string BenefitGridViewSql = $@"
SELECT
    benefit.Id AS Id,
    benefit.Type AS Type,
    benefit.Category AS Category,
    benefit.NameEN AS Name,
    benefit.StartDate AS StartDate,
    benefit.EndDate AS EndDate,
    COALESCE(benefit.AvailableQuantity, 0) AS AvailableQuantity,
    benefit.DistributionType AS DistributionType,
    benefit.Status AS Status,
    benefit.ShareUrl AS ShareUrl,
    benefit.IsFeatured AS IsFeatured,
    benefit.IsDeleted AS IsDeleted,
    benefit.IsNotWorbBrirero AS IsNotWorbBrirero,
    STRING_AGG(tag.NameEN, ', ') AS EnglishTagNames,
    benefit.AvailableQuantity AS RedeemedCount
FROM
    [Benefit] benefit
LEFT JOIN [BenefitTag] benefit_tag
    ON benefit_tag.BenefitId = benefit.Id
LEFT JOIN [Tag] tag
    ON tag.Id = benefit_tag.TagId
GROUP BY
    benefit.Id,
    benefit.Type,
    benefit.Category,
    benefit.NameEN,
    benefit.StartDate,
    benefit.EndDate,   
    benefit.DistributionType,
    benefit.Status,
    benefit.IsFeatured,
    benefit.IsDeleted,
    benefit.IsNotWorbBrirero,
    benefit.AvailableQuantity,
    benefit.ShareUrl

";



        /// <summary>
        /// Returns the stored columns of every benefit, with no filter, under aliases written as
        /// literal text, so renaming a Benefit property does not update this query. The text ends
        /// with a semicolon, so anything appended to it lands after the statement terminator.
        /// </summary>
        public static string BenefitDetailsSql = $@"
SELECT
    benefit.Id AS Id,
    benefit.Type AS Type,
    benefit.Category AS Category,
    benefit.NameEN AS NameEN,
    benefit.NameAR AS NameAR,
    benefit.DescriptionTeaserEN AS DescriptionTeaserEN,
    benefit.DescriptionTeaserAR AS DescriptionTeaserAR,
    benefit.DescriptionEN AS DescriptionEN,
    benefit.DescriptionAR AS DescriptionAR,
    benefit.LocationEN AS LocationEN,
    benefit.LocationAR AS LocationAR,
    benefit.StartDate AS StartDate,
    benefit.EndDate AS EndDate,
    benefit.EventDate AS EventDate,
    benefit.AvailableQuantity AS AvailableQuantity,
    benefit.DistributionType AS DistributionType,
    benefit.Status AS Status,
    benefit.SkuCode AS SkuCode,
    benefit.Price AS Price,
    benefit.IsLimitedToOneUser AS IsLimitedToOneUser,
    benefit.IsShownToGuests AS IsShownToGuests,
    benefit.ButtonUrlEN AS ButtonUrlEN,
    benefit.ButtonUrlAR AS ButtonUrlAR,
    benefit.ShareUrl AS ShareUrl,
    benefit.AppleStoreUrlEN AS AppleStoreUrlEN,
    benefit.AppleStoreUrlAR AS AppleStoreUrlAR,
    benefit.GooglePlayUrlEN AS GooglePlayUrlEN,
    benefit.GooglePlayUrlAR AS GooglePlayUrlAR,
    benefit.NotificationType AS NotificationType,
    benefit.IsFeatured AS IsFeatured,
    benefit.IsNotWorbBrirero AS IsNotWorbBrirero,
    benefit.GameConfigurationId AS GameConfigurationId
FROM
    [Benefit] benefit
;
";
        /// <summary>
        /// Lists redemptions whose Status is 1 or 2, together with their benefit and client data.
        /// Both joins are LEFT joins, so a redemption whose benefit or client row is missing still
        /// appears, with NULLs in those columns. CONCAT treats NULL as empty, so FirstName 'X' with
        /// a NULL LastName gives 'X '. IsLottery uses the T-SQL 'alias = expression' form and is 1
        /// when the benefit has an AvailableQuantity value, and 0 otherwise.
        /// </summary>
        public static string RedeemedBenefitGridViewSql = $@"
SELECT
    {REDEEMED}.{nameof(RedeemedBenefitView.Id)} AS {nameof(RedeemedBenefitView.Id)},
    {REDEEMED}.{nameof(RedeemedBenefit.AddedDate)} AS {nameof(RedeemedBenefitView.AddedDate)},
    {BENEFIT}.{nameof(Benefit.Type)} AS {nameof(RedeemedBenefitView.Type)},
    {BENEFIT}.{nameof(Benefit.Category)} AS {nameof(RedeemedBenefitView.Category)},
    {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(RedeemedBenefitView.BenefitName)},
    {CLIENT}.{nameof(Client.Id)} AS {nameof(RedeemedBenefitView.ClientId)},
    {BENEFIT}.{nameof(Benefit.Id)} AS {nameof(RedeemedBenefitView.BenefitId)},
    {CLIENT}.{nameof(Client.ClientFullName)},
    {BENEFIT}.{nameof(Benefit.SkuCode)} AS {nameof(RedeemedBenefitView.SkuCode)},
    {REDEEMED}.{nameof(RedeemedBenefit.PromoCode)} AS {nameof(RedeemedBenefitView.VoucherCode)},
    {BENEFIT}.{nameof(Benefit.DistributionType)} AS {nameof(RedeemedBenefitView.DistributionType)},
    {nameof(RedeemedBenefitView.IsLottery)} =
    CASE 
        WHEN {BENEFIT}.{nameof(Benefit.AvailableQuantity)} IS NOT NULL THEN 1
        ELSE 0
    END
FROM
    [RedeemedBenefit] {REDEEMED}
LEFT JOIN 
(SELECT {nameof(Benefit.Id)}, {nameof(Benefit.NameEN)}, {nameof(Benefit.SkuCode)}, {nameof(Benefit.Category)}, {nameof(Benefit.Type)}, {nameof(Benefit.DistributionType)}, {nameof(Benefit.AvailableQuantity)} 
FROM [Benefit]) {BENEFIT}
    ON {BENEFIT}.{nameof(Benefit.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
LEFT JOIN (SELECT {nameof(Client.Id)}, CONCAT({nameof(Client.FirstName)}, ' ', {nameof(Client.LastName)}) AS {nameof(Client.ClientFullName)}
FROM [Client]) {CLIENT}
    ON {CLIENT}.{nameof(Client.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.ClientId)}
WHERE {REDEEMED}.{nameof(RedeemedBenefit.Status)} = 2
OR {REDEEMED}.{nameof(RedeemedBenefit.Status)} = 1
";

        /// <summary>
        /// Lists redemptions of every status, with benefit data and the client's name, e-mail and
        /// phone. The client subquery LEFT JOINs ClientMsisdn, so a client with two numbers yields
        /// two rows per redemption, one per PhoneNumber, and a client with none yields one row with
        /// a NULL phone. Inside that subquery the client table is referenced by the table name that
        /// nameof(Client) produces.
        /// </summary>
        public static string RedeemedBenefitDetailsSql = $@"
SELECT
    {REDEEMED}.{nameof(RedeemedBenefitView.Id)} AS {nameof(RedeemedBenefitView.Id)},
    {REDEEMED}.{nameof(RedeemedBenefit.AddedDate)} AS {nameof(RedeemedBenefitView.AddedDate)},
    {REDEEMED}.{nameof(RedeemedBenefit.DeliveryAddress)} AS {nameof(RedeemedBenefitView.DeliveryAddress)},
    {BENEFIT}.{nameof(Benefit.Type)} AS {nameof(RedeemedBenefitView.Type)},
    {BENEFIT}.{nameof(Benefit.Category)} AS {nameof(RedeemedBenefitView.Category)},
    {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(RedeemedBenefitView.BenefitName)},
    {CLIENT}.{nameof(Client.ClientFullName)},
    {CLIENT}.{nameof(Client.PhoneNumber)} AS {nameof(RedeemedBenefitView.PhoneNumber)},
    {CLIENT}.{nameof(Client.Email)} AS {nameof(RedeemedBenefitView.Email)},
    {BENEFIT}.{nameof(Benefit.SkuCode)} AS {nameof(RedeemedBenefitView.SkuCode)},
    {REDEEMED}.{nameof(RedeemedBenefit.PromoCode)} AS {nameof(RedeemedBenefitView.VoucherCode)},
    {BENEFIT}.{nameof(Benefit.DistributionType)} AS {nameof(RedeemedBenefitView.DistributionType)}
FROM
    [RedeemedBenefit] {REDEEMED}
LEFT JOIN
(SELECT {nameof(Benefit.Id)}, {nameof(Benefit.NameEN)}, {nameof(Benefit.SkuCode)}, {nameof(Benefit.Category)}, {nameof(Benefit.Type)}, {nameof(Benefit.DistributionType)}, {nameof(Benefit.AvailableQuantity)} 
FROM [Benefit]) {BENEFIT}
    ON {BENEFIT}.{nameof(Benefit.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
LEFT JOIN (SELECT Client.{nameof(Client.Id)}, CONCAT(FirstName, ' ', LastName) AS {nameof(Client.ClientFullName)}, {MSISDN}.{nameof(ClientMsisdn.PhoneNumber)}, {nameof(Client.Email)}
FROM [Client]
LEFT JOIN [ClientMsisdn] {MSISDN}
    ON {nameof(Client)}.{nameof(Client.Id)} = {MSISDN}.{nameof(ClientMsisdn.ClientId)}) {CLIENT}
    ON {CLIENT}.{nameof(Client.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.ClientId)}
";

        /// <summary>
        /// Lists every redemption, with no status filter, carrying the benefit's names and type and
        /// the client's e-mail and full name. The Id column holds the benefit's id, not the
        /// redemption's, so two redemptions of one benefit share an Id. NameEN is emitted twice,
        /// once as Title and once as NameEN.
        /// </summary>
        public static string RedeemedBenefitHistoryMobileSql = $@"
SELECT
    {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)} AS {nameof(BenefitView.Id)},
    {REDEEMED}.{nameof(RedeemedBenefit.AddedDate)} AS {nameof(RedeemedBenefitView.RedeemedDate)},
    {REDEEMED}.{nameof(RedeemedBenefit.PromoCode)} AS {nameof(RedeemedBenefitView.PromoCode)},
    {REDEEMED}.{nameof(RedeemedBenefit.ClientId)} AS {nameof(RedeemedBenefitView.ClientId)},
    {REDEEMED}.{nameof(RedeemedBenefit.DeliveryAddress)} AS {nameof(RedeemedBenefitView.DeliveryAddress)},
    {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(RedeemedBenefitView.Title)},
    {BENEFIT}.{nameof(Benefit.NameAR)} AS {nameof(RedeemedBenefitView.NameAR)},
    {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(RedeemedBenefitView.NameEN)},
    {BENEFIT}.{nameof(Benefit.Type)} AS {nameof(RedeemedBenefitView.Type)},
    {CLIENT}.{nameof(Client.Email)} AS {nameof(RedeemedBenefitView.RedeemedByEmail)},
    {CLIENT}.{nameof(RedeemedBenefitView.RedeemedBy)}
FROM
    [RedeemedBenefit] {REDEEMED}
LEFT JOIN [Benefit] {BENEFIT} ON {BENEFIT}.{nameof(Benefit.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
LEFT JOIN (SELECT {nameof(Client.Id)}, 
CONCAT ({nameof(Client.FirstName)}, ' ', {nameof(Client.LastName)}) AS {nameof(RedeemedBenefitView.RedeemedBy)},
{nameof(Client.Email)}
FROM [Client]) {CLIENT} ON {CLIENT}.{nameof(Client.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.ClientId)}
";
        /// <summary>
        /// Counts redemptions per benefit and status, producing one row for each pair that occurs.
        /// For example, a benefit 5 with three Status-0 rows and one Status-2 row gives (0, 3, 5)
        /// and (2, 1, 5). A status with no rows is absent from the result, not returned as 0.
        /// </summary>
        public static string RedeemedBenefitCounts = $@"
SELECT {REDEEMED}.{nameof(RedeemedBenefitCount.Status)} AS {nameof(RedeemedBenefitCount.Status)},
    COUNT({REDEEMED}.{nameof(RedeemedBenefit.Id)}) AS {nameof(RedeemedBenefitCount.Count)},
    {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)} AS {nameof(RedeemedBenefitCount.BenefitId)}
FROM [RedeemedBenefit] {REDEEMED}
GROUP BY
{REDEEMED}.{nameof(RedeemedBenefitCount.Status)},
{REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
;
";

        /// <summary>
        /// Returns one row per benefit that has at least one redemption of any status.
        /// RegisteredUsers is COUNT(ClientId) over all redemption rows of that benefit, so it
        /// counts rows rather than distinct clients and skips NULL ClientIds: four rows from three
        /// clients give 4. The outer query yields one row per redemption, and DISTINCT merges them
        /// because every selected column is identical for a given benefit.
        /// </summary>
        public static string EligibleBenefitViewSql = $@"
        SELECT DISTINCT
            {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)} AS {nameof(BenefitEligibleSelectView.Id)},
            {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(BenefitEligibleSelectView.BenefitName)},
            {REDEEMED_2}.{nameof(RedeemedBenefit.ClientId)} AS {nameof(BenefitEligibleSelectView.RegisteredUsers)},
            {BENEFIT}.{nameof(Benefit.Status)} AS {nameof(BenefitEligibleSelectView.Status)}
        FROM
            [RedeemedBenefit] {REDEEMED}
        LEFT JOIN 
            (SELECT {BENEFIT}.{nameof(Benefit.Id)}, {BENEFIT}.{nameof(Benefit.NameEN)}, {BENEFIT}.{nameof(Benefit.Status)} 
            FROM [Benefit]) AS {BENEFIT} 
        ON {BENEFIT}.{nameof(Benefit.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)} 
        LEFT JOIN
            (SELECT {nameof(RedeemedBenefit.BenefitId)} AS {nameof(BenefitView.Id)}, COUNT({nameof(RedeemedBenefit.ClientId)}) {nameof(RedeemedBenefit.ClientId)}
            FROM [RedeemedBenefit] {REDEEMED}
            GROUP BY {nameof(RedeemedBenefit.BenefitId)}) AS {REDEEMED_2}
        ON {REDEEMED_2}.{nameof(BenefitView.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
        ";
        /// <summary>
        /// Returns one row per redemption with benefit, client and attachment columns. The
        /// attachment join matches on ClientId, not on the benefit or the redemption. A client with
        /// three attachment rows therefore produces three rows per redemption, one per FileUrl in
        /// QrCodeUrl, and a client with none gets a NULL QrCodeUrl. All joins are LEFT joins, so
        /// missing benefit or client rows leave those columns NULL.
        /// </summary>
        public static string RedeemedBenefitEmailViewSql = $@"
        SELECT
            {REDEEMED}.{nameof(RedeemedBenefit.Id)} AS {nameof(RedeemedBenefitEmailView.RedeemedBenefitId)},
            {BENEFIT}.{nameof(BenefitView.Id)} AS {nameof(RedeemedBenefitEmailView.BenefitId)},
            {REDEEMED}.{nameof(RedeemedBenefit.ClientId)} AS {nameof(RedeemedBenefitEmailView.ClientId)},
            {BENEFIT}.{nameof(Benefit.Type)} AS {nameof(RedeemedBenefitEmailView.Type)},
            {REDEEMED}.{nameof(RedeemedBenefit.Status)} AS {nameof(RedeemedBenefitEmailView.Status)},
            {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(RedeemedBenefitEmailView.BenefitNameEN)},
            {BENEFIT}.{nameof(Benefit.NameAR)} AS {nameof(RedeemedBenefitEmailView.BenefitNameAR)},
            {BENEFIT}.{nameof(Benefit.LocationEN)} AS {nameof(RedeemedBenefitEmailView.LocationEN)},
            {BENEFIT}.{nameof(Benefit.LocationAR)} AS {nameof(RedeemedBenefitEmailView.LocationAR)},
            {CLIENT}.{nameof(Client.FirstName)} AS {nameof(RedeemedBenefitEmailView.ClientFirstName)},
            {CLIENT}.{nameof(Client.Language)} AS {nameof(RedeemedBenefitEmailView.ClientLanguage)},
            {CLIENT}.{nameof(Client.Email)} AS {nameof(RedeemedBenefitEmailView.ClientEmail)},
            
            {ATTACHMENT}.{nameof(AttachmentFile.FileUrl)} AS {nameof(RedeemedBenefitEmailView.QrCodeUrl)},
            {REDEEMED}.{nameof(RedeemedBenefit.DeliveryAddress)} AS {nameof(RedeemedBenefitEmailView.DeliveryAddress)},
            {REDEEMED}.{nameof(RedeemedBenefit.PromoCode)} AS {nameof(RedeemedBenefitEmailView.PromoCode)}
        FROM
            [RedeemedBenefit] {REDEEMED}
        LEFT JOIN [Benefit] {BENEFIT}
            ON {BENEFIT}.{nameof(Benefit.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.BenefitId)}
        LEFT JOIN [Client] {CLIENT}
            ON {CLIENT}.{nameof(Client.Id)} = {REDEEMED}.{nameof(RedeemedBenefit.ClientId)}
        LEFT JOIN [Attachment] {ATTACHMENT}
            ON {ATTACHMENT}.{nameof(AttachmentFile.ClientId)} = {REDEEMED}.{nameof(RedeemedBenefit.ClientId)}
        ";

        /// <summary>
        /// Selects the id, dates and both names of every benefit with no filter, so the result
        /// includes deleted and inactive benefits as well.
        /// </summary>
        public static string PushBenefitNotificationViewSql = $@"
        SELECT 
            {BENEFIT}.{nameof(Benefit.Id)} AS {nameof(BenefitInfo.BenefitId)},
            {BENEFIT}.{nameof(Benefit.StartDate)} AS {nameof(BenefitInfo.StartDate)},
            {BENEFIT}.{nameof(Benefit.EventDate)} AS {nameof(BenefitInfo.EventDate)},
            {BENEFIT}.{nameof(Benefit.EndDate)} AS {nameof(BenefitInfo.EndDate)},
            {BENEFIT}.{nameof(Benefit.NameEN)} AS {nameof(BenefitInfo.NameEN)},
            {BENEFIT}.{nameof(Benefit.NameAR)} AS {nameof(BenefitInfo.NameAR)}
        FROM 
            [Benefit] {BENEFIT}
        ";
    }
}
