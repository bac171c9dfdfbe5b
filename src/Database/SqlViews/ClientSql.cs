/*
 * Builds a client list query with a FullName column. ClientMsisdn is joined without narrowing, so
 * a client appears once per number, or once with a NULL ActivePhoneNumber when it has none. A NULL
 * FirstName leaves FullName as LastName alone.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.Database.SqlViews
{
    public static class ClientSql
    {
        private const string CLIENT = "dbo_client";
        private const string CLIENT_MSISDN = "dbo_clientMsisdn";

        public static string ClientGridViewSql = $@"
SELECT
    {CLIENT}.Id,
    CONCAT({CLIENT}.FirstName + ' ', {CLIENT}.LastName) AS FullName,
    {CLIENT_MSISDN}.PhoneNumber as ActivePhoneNumber,
    {CLIENT}.PhoneNumber,
    {CLIENT}.Email,
    {CLIENT}.BirthDate,
    {CLIENT}.Gender,
    {CLIENT}.RegistrationDate,
    {CLIENT}.IsActive,
    {CLIENT}.Status,
    {CLIENT}.FirstName,
    {CLIENT}.LastName

FROM
    [{nameof(Client)}] {CLIENT}
    LEFT JOIN [ClientMsisdn] {CLIENT_MSISDN}
    ON {CLIENT}.Id = {CLIENT_MSISDN}.ClientId
";

    }
}
