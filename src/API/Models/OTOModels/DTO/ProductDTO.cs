/*
 * Copies an OtoProduct from ProductsResponse into a DTO, renaming ProductImage to ProductImageUrl.
 * A null product leaves every field null.
 */
using static TorroRex.Entities.API.Models.OTOModels.ResponseModels.ProductsResponse;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class ProductDTO
    {
        public string Name { get; set; }
        public string ProductImageUrl { get; set; }
        public string Sku { get; set; }
        public string Barcode { get; set; }

        public ProductDTO(OtoProduct product)
        {
            if (product == null)
            {
                return;
            }
            Name = product.Name;
            ProductImageUrl = product.ProductImage;
            Sku = product.Sku;
            Barcode = product.Barcode;
        }
    }
}
