/*
 * Holds one SQL text that flattens each order together with its extra SIMs, so callers read order
 * and extra SIM fields from a single row set.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class OtoOrderWithExtraSimsSql
    {
        private const string OTO_ORDER = "dbo_oto_order";
        private const string EXTRA_OTO_ORDER = "dbo_extra_sim_oto_order";

        public OtoOrderWithExtraSimsSql()
        {
        }

        /// <summary>
        /// The LEFT JOIN repeats the order columns once per extra SIM row. An order with two extra
        /// SIMs yields two rows with identical order fields and different ExtraSim columns. An
        /// order with none yields one row whose ExtraSim columns are NULL. The order's own Id is
        /// exposed as OrderId, separate from OtoOrderId.
        /// </summary>
        public static string OtoOrderWithExtraSimsViewSql = $@"
        SELECT 
            {OTO_ORDER}.Id AS OrderId,
            {OTO_ORDER}.OtoOrderId AS OtoOrderId,
            {OTO_ORDER}.ClientId AS ClientId,
            {OTO_ORDER}.AddedDate AS AddedDate,
            {OTO_ORDER}.Status AS Status,
            {OTO_ORDER}.PaymentStatus AS PaymentStatus,
            {OTO_ORDER}.Type AS Type,
            {OTO_ORDER}.IndividualCheckComplete AS IndividualCheckComplete,
            {OTO_ORDER}.MSISDN AS MSISDN,
            {OTO_ORDER}.SimType AS SimType,
            {OTO_ORDER}.ICCID AS ICCID,
            {OTO_ORDER}.BoughtItemName AS BoughtItemName,
            {EXTRA_OTO_ORDER}.Id AS ExtraSimId,
            {EXTRA_OTO_ORDER}.Msisdn AS ExtraSimMSISDN,
            {EXTRA_OTO_ORDER}.ICCID AS ExtraSimICCID,
            {EXTRA_OTO_ORDER}.SimType AS ExtraSimType,
            {EXTRA_OTO_ORDER}.Price AS ExtraSimPrice,
            {EXTRA_OTO_ORDER}.ActivationStatus AS ExtraSimActivationStatus
        FROM
            [OtoOrder] {OTO_ORDER}
            LEFT JOIN [ExtraSimOtoOrder] {EXTRA_OTO_ORDER}
            ON {EXTRA_OTO_ORDER}.OtoOrderId = {OTO_ORDER}.Id
        ";
    }
}
