/*
 * A transaction-history row treated as an entity. It links a transaction, a client and a payment,
 * and gives amounts without VAT, the VAT and the total with VAT, plus the item name in two
 * languages.
 */
using TorroRex.Entities.Database.Base;
using System;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class TransactionHistoryView : IEntity
    {
        public int Id { get; set; }
        public DateTime? AddedDate { get; set; }
        public int TransactionId { get; set; }
        public int ClientId { get; set; }

        public decimal TotalAmount { get; set; }
        public decimal TotalVAT { get; set; }
        public decimal TotalAmountWithVat { get; set; }
        public string ItemName { get; set; }
        public string ItemNameAr { get; set; }

        public int PaymentId { get; set; }
    }
}
