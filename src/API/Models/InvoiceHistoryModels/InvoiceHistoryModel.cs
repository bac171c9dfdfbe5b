using System;

namespace TorroRex.Entities.API.Models.InvoiceHistoryModels
{
    /// <summary>
    /// One invoice-history row, as filtered by InvoiceHistoryParameters.
    /// </summary>
    public class InvoiceHistoryModel
    {
        public DateTime? AddedDate { get; set; }
        public string ItemName { get; set; }
        public string ItemNameAr { get; set; }
        public decimal TotalAmountWithVat { get; set; }
    }
}
