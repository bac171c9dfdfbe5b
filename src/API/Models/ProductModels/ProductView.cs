/*
 * Compact product summary with one title, a cover photo URL, price and featured flag, all set by
 * callers.
 */
namespace TorroRex.Entities.API.Models.ProductModels
{
    public class ProductView
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string CoverPhotoUrl { get; set; }
        public decimal Price { get; set; }
        public bool IsFeatured { get; set; }
    }
}
