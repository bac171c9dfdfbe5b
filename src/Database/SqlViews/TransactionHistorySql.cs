/*
 * Holds one SQL text that returns one row per transaction history entry, with its VAT-inclusive
 * total and the names of the items bought in it.
 */
namespace TorroRex.Entities.Database.SqlViews
{
    public class TransactionHistorySql
    {
        private const string ITEM_PURCHASED = "dbo_item_purchased";
        private const string TRANSACTION_HISTORY = "dbo_transaction_history";
       
        public TransactionHistorySql()
        {
        }

        /// <summary>
        /// The INNER JOIN drops transactions with no ItemPurchased row. Grouping on every selected
        /// history column folds item rows back to one row per entry, while STRING_AGG joins their
        /// names with ', ' in no set order. Example: TotalAmount 100 and VAT 15 give
        /// TotalAmountWithVat 115, and items A and B give 'A, B'. A NULL VAT makes the sum NULL.
        /// </summary>
        public static string TransactionHistoryViewSql = $@"
        SELECT 
            {TRANSACTION_HISTORY}.Id AS Id,
            {TRANSACTION_HISTORY}.ClientId AS ClientId,
            {TRANSACTION_HISTORY}.TransactionId AS TransactionId,
            {TRANSACTION_HISTORY}.AddedDate AS AddedDate,
            {TRANSACTION_HISTORY}.TotalAmount AS TotalAmount,
            {TRANSACTION_HISTORY}.VAT AS TotalVAT,
            {TRANSACTION_HISTORY}.PaymentId AS PaymentId,
            ({TRANSACTION_HISTORY}.TotalAmount+{TRANSACTION_HISTORY}.VAT) AS TotalAmountWithVat,
            STRING_AGG({ITEM_PURCHASED}.ItemName, ', ') as ItemName,
            STRING_AGG({ITEM_PURCHASED}.ItemNameAr, ', ') as ItemNameAr
            
           
        FROM
            [ItemPurchased] {ITEM_PURCHASED}
            INNER JOIN [TransactionHistory] {TRANSACTION_HISTORY}
            ON {TRANSACTION_HISTORY}.TransactionId = {ITEM_PURCHASED}.TransactionId

            GROUP BY 
            {TRANSACTION_HISTORY}.Id,
            {TRANSACTION_HISTORY}.ClientId, 
            {TRANSACTION_HISTORY}.AddedDate, 
            {TRANSACTION_HISTORY}.TransactionId, 
            {TRANSACTION_HISTORY}.TotalAmount,
            {TRANSACTION_HISTORY}.PaymentId,
            {TRANSACTION_HISTORY}.VAT ";

               
    }
    }
