/*
 * Flat copy of a stored hero package for admin use. It keeps both language variants, the image
 * URLs, the dates and the active flag.
 */
using TorroRex.Entities.Database.Models;
using System;

namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class HeroPackageDTO
    {
        public int Id { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        public string ButtonTitleEN { get; set; }
        public string ButtonTitleAR  { get; set; }
        public string ImageUrlAr { get; set; }
        public string ImageUrlEn { get; set; }
        public decimal Price { get; set; }
        public string ButtonUrl { get; set; }
        public DateTime  AddedDate { get; set; }
        public DateTime  ModifiedDate { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// Copies each entity property one to one. The package must be non-null, or the first read
        /// throws NullReferenceException. Image URLs come straight from the entity, since this type
        /// holds no image ids.
        /// </summary>
        public HeroPackageDTO(HeroPackage package)
        {
            Id = package.Id;
            TitleEN = package.TitleEN;
            TitleAR = package.TitleAR;
            DescriptionEN = package.DescriptionEN;
            DescriptionAR = package.DescriptionAR;
            ButtonTitleEN = package.ButtonTitleEN;
            ButtonTitleAR = package.ButtonTitleAR;
            ImageUrlAr = package.ImageUrlAr;
            ImageUrlEn = package.ImageUrlEn;
            ButtonUrl = package.ButtonUrl;
            AddedDate = package.AddedDate;
            ModifiedDate = package.ModifiedDate;
            Price = package.Price;
            IsActive = package.IsActive;
        }

    }
}
