/*
 * A hero package reduced to one language for the mobile app.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.HeroPackageModels
{
    public class MobileHeroPackageDTO
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ButtonTitle { get; set; }
        public string ImageUrl { get; set; }
        public decimal Price { get; set; }
        public string ButtonUrl { get; set; }
        /// <summary>
        /// The package must be non-null. Id, price and button link are shared by both languages;
        /// only the text and the image depend on the language.
        /// </summary>
        public MobileHeroPackageDTO(HeroPackage package, ServiceLanguage language)
        {
            Id = package.Id;
            // Only ServiceLanguage.EN picks the English fields, and every other language value
            // takes the Arabic ones. For example, EN yields TitleEN and ImageUrlEn.
            if (language == ServiceLanguage.EN)
            {
                Title = package.TitleEN;
                ImageUrl = package.ImageUrlEn;
                Description = package.DescriptionEN;
                ButtonTitle = package.ButtonTitleEN;
            }
            else
            {
                Title = package.TitleAR;
                ImageUrl = package.ImageUrlAr;
                Description = package.DescriptionAR;
                ButtonTitle = package.ButtonTitleAR;
            }
            ButtonUrl = package.ButtonUrl;
            Price = package.Price;
        }
    }
}
