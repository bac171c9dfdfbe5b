/*
 * One invoice line: name and quantity, with unit price, VAT and total nullable so they can be
 * absent.
 */
namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class ItemDto
    {
        public string ItemName { get; set; }
        public decimal Quantity { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? VAT { get; set; }
        public decimal? TotalAmount { get; set; }
    }
}
