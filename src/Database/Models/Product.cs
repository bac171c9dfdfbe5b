/*
 * Stores a catalogue product with English and Arabic title and description, price, cover photo,
 * SKU, barcode, a featured flag and a deletion flag.
 */
using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Models
{
    public class Product : IEntity
    {
        public int Id { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public bool IsFeatured { get; set; }
        public decimal Price { get; set; }
        public string CoverPhotoUrl { get; set; }
        public string SKU { get; set; }
        public string Name { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Deletion is a flag, so a deleted product's row and SKU stay in storage.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
