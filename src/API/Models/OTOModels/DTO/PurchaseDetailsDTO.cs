/*
 * A line item of a shop order. ShopOrderView adds up SubTotalPrice over all items and rounds the
 * sum to two decimals to get its TotalPrice.
 */
namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class PurchaseDetailsDTO
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string CoverPhotoUrl { get; set; }
        public decimal Price { get; set; }
        public decimal SubTotalPrice { get; set; }
        public int Quantity { get; set; }
        public string SKU { get; set; }
        public string Name { get; set; }
        public string Barcode {get; set;}
    }
}
