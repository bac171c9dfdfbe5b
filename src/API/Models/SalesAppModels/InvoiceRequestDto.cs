/*
 * Same shape as InvoiceRequest, except that its items are ItemDto, which have no Arabic name.
 */
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class InvoiceRequestDto
    {
        public DateTime InvoiceDate { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal VATAmount { get; set; }
        public IEnumerable<ItemDto> Items { get; set; }
    }
}
