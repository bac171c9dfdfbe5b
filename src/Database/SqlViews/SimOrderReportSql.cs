/*
 * Builds a SIM order report query whose table and column names come from nameof on the model
 * classes, and whose status codes come from enum values cast to byte. Renaming a model property or
 * changing an enum value therefore changes the SQL text.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.SqlViews
{
    public static class SimOrderReportSql
    {
        /// <summary>
        /// The short prefixes serve only as table aliases. Client, under c, is the table every
        /// other join hangs from, directly or through the order.
        /// </summary>
        private const string CLIENT_PREFIX = "c";
        private const string CLIENT_MSISDN_PREFIX = "cm";
        private const string ORDER_PREFIX = "o";
        private const string PAYMENT_PREFIX = "p";
        private const string PLAN_PREFIX = "pl";

        /// <summary>
        /// Each (byte) enum value becomes a numeric literal, and each quoted enum becomes its
        /// member name, so a Paid status reads 'Paid' and unlisted codes give '-'. Client drives
        /// the joins, but the WHERE on order Type and Status drops clients with no order, since
        /// NULL comparisons are not true. Only non-Canceled SIM orders remain. Payments match on
        /// OtoOrderId, not the order Id. A client with two ClientMsisdn rows yields one row per
        /// MSISDN. In SQL Server, a NULL first or last name makes CustomerName NULL.
        /// </summary>
        public static string SimOrderReportViewSql = $@"
        SELECT 
            {ORDER_PREFIX}.{nameof(Database.Models.OtoOrder.OtoOrderId)} AS OrderNumber,
            {CLIENT_PREFIX}.{nameof(Database.Models.Client.FirstName)} + ' ' + {CLIENT_PREFIX}.{nameof(Database.Models.Client.LastName)} as CustomerName,
            {CLIENT_PREFIX}.{nameof(Database.Models.Client.Email)} as Email,
            {ORDER_PREFIX}.{nameof(Database.Models.OtoOrder.MSISDN)} as RBMMsisdn,
            {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.Amount)} as PaidAmount,
            CASE
              WHEN {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.Status)} = {(byte)PaymentStatus.New} then '{PaymentStatus.New}' 
              WHEN {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.Status)} = {(byte)PaymentStatus.Paid} then '{PaymentStatus.Paid}'
              WHEN {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.Status)} = {(byte)PaymentStatus.Failed} then '{PaymentStatus.Failed}'
              WHEN {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.Status)} = {(byte)PaymentStatus.Deleted} then '{PaymentStatus.Deleted}'
              WHEN {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.Status)} = {(byte)PaymentStatus.Expired} then '{PaymentStatus.Expired}'
              WHEN {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.Status)} = {(byte)PaymentStatus.Refunded} then '{PaymentStatus.Refunded}'
              ELSE '-'
            END as {nameof(PaymentStatus)},
            {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.CreatedDate)} as PaymentCreatedDateTime,
            {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.ModifiedDate)} as PaymentModifiedDateTime,
            {PLAN_PREFIX}.{nameof(Database.Models.PrimaryPlan.DisplayNameEN)} as PackageName,
            {ORDER_PREFIX}.{nameof(Database.Models.OtoOrder.AddedDate)} as BookingDateTime,
            {CLIENT_MSISDN_PREFIX}.{nameof(Database.Models.ClientMsisdn.AddedDate)} as ActivationDateTime
        FROM {nameof(Database.Models.Client)} as {CLIENT_PREFIX}
        LEFT JOIN {nameof(Database.Models.ClientMsisdn)} as {CLIENT_MSISDN_PREFIX}
        ON {CLIENT_PREFIX}.{nameof(Database.Models.Client.Id)} = {CLIENT_MSISDN_PREFIX}.{nameof(Database.Models.ClientMsisdn.ClientId)}
        LEFT JOIN {nameof(Database.Models.OtoOrder)} as {ORDER_PREFIX}
        ON {CLIENT_PREFIX}.{nameof(Database.Models.Client.Id)} = {ORDER_PREFIX}.{nameof(Database.Models.OtoOrder.ClientId)}
        LEFT JOIN {nameof(Database.Models.Payment)} as {PAYMENT_PREFIX}
        ON {ORDER_PREFIX}.{nameof(Database.Models.OtoOrder.OtoOrderId)} = {PAYMENT_PREFIX}.{nameof(Database.Models.Payment.AssociatedOrderId)}
        LEFT JOIN {nameof(Database.Models.PrimaryPlan)} as {PLAN_PREFIX}
        ON {ORDER_PREFIX}.{nameof(Database.Models.OtoOrder.SelectedPlanId)} = {PLAN_PREFIX}.{nameof(Database.Models.PrimaryPlan.Id)}
        WHERE {ORDER_PREFIX}.{nameof(Database.Models.OtoOrder.Type)} = {(byte)OrderType.SIM}
        AND {ORDER_PREFIX}.{nameof(Database.Models.OtoOrder.Status)} != {(byte)OrderOtoStatus.Canceled}
        ";
    
    }
}
