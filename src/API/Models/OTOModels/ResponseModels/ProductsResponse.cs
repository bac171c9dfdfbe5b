/*
 * Product listing from OTO: a count and an array of products, each with a name, image, SKU and
 * barcode. OtoProduct is nested, so code outside refers to it as ProductsResponse.OtoProduct.
 */
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.OTOModels.ResponseModels
{
    public class ProductsResponse : BaseOTOResponse
    {
        /// <summary>
        /// ProductCount is read as sent and is not checked against the array length.
        /// </summary>
        [JsonProperty("productCount")]
        public int ProductCount { get; set; }
        
        [JsonProperty("products")]
        public OtoProduct[] Products { get; set; }

        public class OtoProduct
        {
            [JsonProperty("name")]
            public string Name { get; set; }
            
            [JsonProperty("productImage")]
            public string ProductImage { get; set; }
            
            [JsonProperty("sku")]
            public string Sku { get; set; }
            
            [JsonProperty("barcode")]
            public string Barcode { get; set; }
        }
    }
}
