/*
 * Holds a fixed SQL text that lists each free unit with its measure unit details for a grid view.
 * The alias constants are spliced into the string once, when the static field is initialized.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class FreeUnitSql
    {
        private const string FREEUNIT = "dbo_freeunit";
        private const string MEASURE = "dbo_measure";

        public FreeUnitSql()
        {
        }

        /// <summary>
        /// The LEFT JOIN keeps free units whose MeasureUnitId is NULL or matches no MeasureUnit
        /// row. For those rows the four measure columns come back NULL. MeasureUnitId is renamed
        /// MeasurementId in the result.
        /// </summary>
        public static string FreeUnitGridViewSql = $@"
        SELECT 
            {FREEUNIT}.Id,
            {FREEUNIT}.NameEN,
            {FREEUNIT}.NameAR,
            {FREEUNIT}.PrepaidOrder,
            {FREEUNIT}.PostpaidOrder,
            {FREEUNIT}.GuestOrder,
            {FREEUNIT}.MBBOrder,
            {FREEUNIT}.TypeId,
            {FREEUNIT}.TypeName,
            {FREEUNIT}.Division,
            {FREEUNIT}.IsUnlimited,
            {FREEUNIT}.IsUnlimitedExpirationDate,
            {FREEUNIT}.MeasureUnitId AS MeasurementId,
            {MEASURE}.HuaweiUnitName AS HuaweiMeasureName,
            {MEASURE}.UnitCode AS MeasureUnitCode,
            {MEASURE}.NameEN AS MeasureUnitNameEN,
            {MEASURE}.NameAR AS MeasureUnitNameAR
        FROM
            [FreeUnit] {FREEUNIT}
            LEFT JOIN [MeasureUnit] {MEASURE}
            ON {FREEUNIT}.MeasureUnitId = {MEASURE}.Id
        ";
    }
}
