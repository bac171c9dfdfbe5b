/*
 * Invoice data: date, total, VAT and line items of type Item, which carry Arabic names.
 */
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class InvoiceRequest
    {
        public DateTime InvoiceDate { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal VATAmount { get; set; }
        public IEnumerable<Item> Items { get; set; }
    }
}
