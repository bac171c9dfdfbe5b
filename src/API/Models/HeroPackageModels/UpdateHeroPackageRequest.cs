/*
 * Edit request for an existing hero package, identified by Id, carrying the same bilingual content
 * as creation plus an active flag.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class UpdateHeroPackageRequest
    {
        [Required]
        public int Id { get; set; }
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
        [Required]
        public decimal Price { get; set; }
        [Required]
        [Url]
        public string ButtonUrl { get; set; }
        /// <summary>
        /// Plain ints, so an omitted image id binds as 0.
        /// </summary>
        public int ImageIdEn { get; set; }
        public int ImageIdAr { get; set; }
        /// <summary>
        /// Non-nullable, so a body without this value binds it as false.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
