/*
 * Builds a short, single-language summary of an Entertainment with its id, price, name, list image
 * and home image.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models
{
    public class EntertainmentData
    {
        public int Id { get; set; }
        public string ImageUrl { get; set; }
        public string HomeImageUrl { get; set; }
        public decimal Price { get; set; }
        public string Name { get; set; }

        public EntertainmentData(Entertainment entertainment, ServiceLanguage language)
        {
            Id = entertainment.Id;
            Price = entertainment.Price;
            // Any language other than ServiceLanguage.EN falls through to the Arabic value, not
            // just AR. The same test is repeated for each of the three text fields.
            Name = language == ServiceLanguage.EN ? entertainment.NameEN : entertainment.NameAR;
            ImageUrl = language == ServiceLanguage.EN ? entertainment.ImageUrlEn : entertainment.ImageUrlAr;
            HomeImageUrl = language == ServiceLanguage.EN ? entertainment.HomeImageUrlEn : entertainment.HomeImageUrlAr;
        }
    }
}
