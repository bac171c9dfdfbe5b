/*
 * Wraps one gallery image URL as an object with an ImageUrl property.
 */
namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class GalleryImageMobile
    {
        public string ImageUrl { get; set; }

        public GalleryImageMobile(string image)
        {
            ImageUrl = image;
        }
    }
}
