namespace TorroRex.Entities.Database.SqlViews
{
    public class RoamingTariffSql
    {
        private const string COUNTRY = "dbo_country";
        private const string OPERATOR = "dbo_operator";
        private const string ROAMIN_TARRIF = "dbo_roaming_tariff";

        public RoamingTariffSql()
        {
        }

        /// <summary>
        /// The LEFT JOINs keep tariffs whose country or operator is unset or missing; those columns
        /// then come back null. Country and operator are matched on their Id, and the aliases keep
        /// their NameEN and NameAR columns apart from each other.
        /// </summary>
        public static string RoamingTarrifCountryGridViewSql = $@"
        SELECT 
            {ROAMIN_TARRIF}.Id AS Id,
            {ROAMIN_TARRIF}.PriceEN AS PriceEN,
            {ROAMIN_TARRIF}.PriceAR AS PriceAR,
            {ROAMIN_TARRIF}.ServiceAR AS ServiceAR,
            {ROAMIN_TARRIF}.ServiceEN AS ServiceEN,
            {COUNTRY}.Id AS CountryId,
            {COUNTRY}.NameEN AS CountryEN,
            {COUNTRY}.NameAR AS CountryAR,
            {COUNTRY}.IsGCCCountry AS IsGCCCountry,
            {OPERATOR}.Id AS OperatorId,
            {OPERATOR}.NameEN AS OperatorEN,
            {OPERATOR}.NameAR AS OperatorAR
FROM
            [RoamingTariff] {ROAMIN_TARRIF}
            LEFT JOIN [Country] {COUNTRY}
            ON {ROAMIN_TARRIF}.CountryId = {COUNTRY}.Id
            LEFT JOIN [Operator] {OPERATOR}
            ON {ROAMIN_TARRIF}.OperatorId = {OPERATOR}.Id
           ";

    }
}
