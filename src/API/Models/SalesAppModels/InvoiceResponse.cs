/*
 * A stored invoice returned to callers. It holds the invoice fields, the items both as objects and
 * as a JSON string, a QR code string and a PNG value typed as object.
 */
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class InvoiceResponse
    {
        public int Id { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal VATAmount { get; set; }
        public IEnumerable<Item> Items { get; set; }
        public string ItemsJson { get; set; }
        public string QrCode { get; set; }
        public object PNG { get; set; }
    }
}
