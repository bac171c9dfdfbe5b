/*
 * Builds one invoice history entry from a transaction history row. It chooses the item name by
 * language and composes the e-invoice link.
 */
using System;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class InvoiceHistoryResponse
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public decimal? TotalAmount { get; set; }
        public string ItemName { get; set; }
        public string EInvoiceUrl { get; set; }
        public int PaymentId { get; set; }

        public InvoiceHistoryResponse()
        {
        }

        public InvoiceHistoryResponse(TransactionHistoryView transactionHistory, string url, ServiceLanguage language)
        {
            Id = transactionHistory.Id;
            // AddedDate must be set, because .Value on a null date throws
            // InvalidOperationException.
            Date = transactionHistory.AddedDate.Value;
            // Math.Round on a decimal uses banker's rounding, so 10.125 becomes 10.12 and 10.135
            // becomes 10.14.
            TotalAmount = Math.Round(transactionHistory.TotalAmountWithVat, 2);
            ItemName = language == ServiceLanguage.EN ? transactionHistory.ItemName : transactionHistory.ItemNameAr;
            // An item named invoice, in any casing, gets an empty link. Otherwise the link is url,
            // then the transaction id, then &lang= and the lowercased language, ending in &lang=en
            // for EN. A null ItemName throws here.
            EInvoiceUrl = transactionHistory.ItemName.ToLower().Equals("invoice") ? string.Empty : url + transactionHistory.TransactionId + "&lang=" + language.ToString().ToLower();
            PaymentId = transactionHistory.PaymentId;
        }
    }
}
