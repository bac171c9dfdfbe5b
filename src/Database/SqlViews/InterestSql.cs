/*
 * Builds two SQL texts over interests and the clients linked to them through the ClientInterest
 * table. The first gives one row per interest with a client count, and the second gives one row
 * per interest-client pair.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public static class InterestSql
    {
        private const string INTEREST = "dbo_interest";
        private const string COUNT = "dbo_count";
        private const string CLIENT_INTEREST = "dbo_clientInterest";
        private const string CLIENT = "dbo_client";

        /// <summary>
        /// The subquery counts ClientInterest rows per InterestId before the join, so each interest
        /// appears once. An interest with no rows gets NULL, not 0, in NumberOfClients. Example:
        /// three ClientInterest rows for interest 5 give NumberOfClients 3.
        /// </summary>
        public static string InterestGridViewSql = $@"
SELECT 
    {INTEREST}.Id,
    {INTEREST}.EnglishName,
    {INTEREST}.ArabicName,
    {INTEREST}.Status,
    {COUNT}.NumberOfClients
FROM
    [Interest] {INTEREST}
    LEFT JOIN (SELECT {CLIENT_INTEREST}.InterestId, COUNT({CLIENT_INTEREST}.ClientId) AS NumberOfClients
                FROM [ClientInterest] {CLIENT_INTEREST}
                GROUP BY InterestId) AS {COUNT} 
    ON {COUNT}.InterestId = {INTEREST}.Id
";

        /// <summary>
        /// Returns one row per interest-client link. An interest with no links still yields one row
        /// whose client columns are all NULL.
        /// </summary>
        public static string ClientInterestsViewSql = $@"
SELECT
    {INTEREST}.Id,
    {INTEREST}.EnglishName,
    {CLIENT_INTEREST}.ClientId,
    {CLIENT}.FirstName,
    {CLIENT}.LastName,
    {CLIENT}.Email,
    {CLIENT}.PhoneNumber,
    {CLIENT}.Gender,
    {CLIENT}.BirthDate,
    {CLIENT}.RegistrationDate
FROM
    [Interest] {INTEREST}
    LEFT JOIN [ClientInterest] {CLIENT_INTEREST} ON {INTEREST}.Id = {CLIENT_INTEREST}.InterestId
    LEFT JOIN [Client] {CLIENT} ON {CLIENT_INTEREST}.ClientId = {CLIENT}.Id
";
    }
}
