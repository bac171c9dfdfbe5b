/*
 * Carousel slide shaped for mobile clients. The constructor takes one language's title, image URL,
 * description and button title from a CarouselEntity. Ids, links, the button URL and IsBlue are
 * copied whatever the language. ReferencedObjectDto is a separate id with English and Arabic
 * names.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.CarouselModels
{
    public class MobileCarouselEntity
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [Required]
        public string Title { get; set; }
        public string Description { get; set; }

        [Required]
        public string ImageUrl { get; set; }
        public int? ReferencedObjectId { get; set; }
        public string ReferencedUrl { get; set; }
        public string ButtonTitle { get; set; }
        public string ButtonUrl { get; set; }
        public int? BenfitId { get; set; }
        public bool IsBlue { get; set; }

        public MobileCarouselEntity(CarouselEntity entity, ServiceLanguage language)
        {
            // With a null entity every property keeps its default: Id 0, null strings and IsBlue
            // false.
            if (entity == null)
                return;

            Id = entity.Id;
            ReferencedObjectId = entity.ReferencedObjectId;
            ReferencedUrl = entity.ReferencedUrl;
            BenfitId = entity.BenfitId;
            IsBlue = entity.IsBlue;
            ButtonUrl = entity.ButtonUrl;
            // Only EN selects the English columns. Any other ServiceLanguage value falls through
            // to the Arabic columns. For example, an EN request gets TitleEN and ImageUrlEn, and
            // every other language gets TitleAR and ImageUrlAr.
            if (language == ServiceLanguage.EN)
            {
                Title = entity.TitleEN;
                ImageUrl = entity.ImageUrlEn;
                Description = entity.DescriptionEn;
                ButtonTitle = entity.ButtonTitleEn;
            }
            else
            {
                Title = entity.TitleAR;
                ImageUrl = entity.ImageUrlAr;
                Description = entity.DescriptionAr;
                ButtonTitle = entity.ButtonTitleAr;
            }
        }
    }

    public class ReferencedObjectDto
    {
        public int Id { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
    }
}
