/*
 * Product representation that carries both languages' titles and descriptions, plus name, SKU,
 * barcode, featured flag and price, all copied from a stored product. The image lists are left for
 * the caller to fill.
 */
using TorroRex.Entities.API.Models.AttachmentModels;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Database.Models;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.ProductModels
{
    public class ProductDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string SKU { get; set; }
        public string Barcode { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public bool IsFeatured { get; set; }
        public decimal Price { get; set; }
        public IEnumerable<ImageDTO> EnglishImages { get; set; }
        public IEnumerable<ImageDTO> ArabicImages { get; set; }

        /// <summary>
        /// A null product returns early with every field at its default. Otherwise only the scalar
        /// fields are copied; EnglishImages and ArabicImages are not set here and stay null until a
        /// caller assigns them.
        /// </summary>
        public ProductDTO(Product product)
        {
            if (product == null)
                return;

            Id = product.Id;
            TitleEN = product.TitleEN;
            TitleAR = product.TitleAR;
            DescriptionEN = product.DescriptionEN;
            DescriptionAR = product.DescriptionAR;
            IsFeatured = product.IsFeatured;
            Price = product.Price;
            Name = product.Name;
            SKU = product.SKU;
            Barcode = product.Barcode;
        }
    }
}
