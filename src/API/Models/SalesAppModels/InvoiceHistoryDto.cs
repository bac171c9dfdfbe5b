/*
 * One page of invoice history: the invoices plus a nullable current page, page size, total page
 * count and item count.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class InvoiceHistoryDto
    {
        public List<InvoiceHistoryResponse> AllInvoices { get; set; } 
        public int? CurrentPage { get; set; }
        public int? PerPage { get; set; }
        public int? TotalPages { get; set; }
        public int? Count { get; set; }
    }
}
