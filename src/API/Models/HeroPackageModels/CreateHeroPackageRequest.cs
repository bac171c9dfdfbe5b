/*
 * Request body for creating a hero package. The bilingual titles, descriptions and button labels
 * are required, as are the price and the button link, while the two image ids are plain integers.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class CreateHeroPackageRequest
    {
        [Required]
        public string TitleEN { get; set; }
        [Required]
        public string TitleAR { get; set; }
        [Required]
        public string DescriptionEN { get; set; }
        [Required]
        public string DescriptionAR { get; set; }
        [Required]
        public string ButtonTitleEN { get; set; }
        [Required]
        public string ButtonTitleAR { get; set; }
        /// <summary>
        /// These ids are non-nullable ints, so an image id left out of the body binds as 0 rather
        /// than null.
        /// </summary>
        public int ImageIdEn { get; set; }
        public int ImageIdAr { get; set; }
        [Required]
        public decimal Price { get; set; } 
        [Required]
        [Url]
        public string ButtonUrl { get; set; }
    }
}
