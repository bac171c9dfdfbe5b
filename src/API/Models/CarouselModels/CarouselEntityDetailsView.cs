/*
 * Read model for one carousel slide, built from a CarouselEntity. Paired English/Arabic columns
 * for title, description and image URL are merged into MultiString values, and the remaining
 * fields are copied as they are.
 */
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.CarouselModels
{
    public class CarouselEntityDetailsView
    {
        public int Id { get; set; }
        public MultiString Title { get; set; }
        public MultiString Description { get; set; }
        public ActiveStatus Status { get; set; }
        public MultiString Url { get; set; }
        public int? ReferencedObjectId { get; set; }
        public string ReferencedUrl { get; set; }
        public int EnglishImageId { get; set; }
        public int ArabicImageId { get; set; }
        public string ButtonTitleAr { get; set; }
        public string ButtonTitleEn { get; set; }
        public int? BenfitId { get; set; }
        public string ButtonUrl { get; set; }

        public CarouselEntityDetailsView(CarouselEntity entity)
        {
            // A null entity gives an object with default values (Id 0, image ids 0, null text)
            // instead of throwing.
            if (entity == null)
                return;

            Id = entity.Id;
            Title = new MultiString(entity.TitleEN, entity.TitleAR);
            Description = new MultiString(entity.DescriptionEn, entity.DescriptionAr);
            Status = entity.Status;
            // Url is built from the two image URL columns, while the numeric image ids are copied
            // separately below, so callers get both the URLs and the ids.
            Url = new MultiString(entity.ImageUrlEn, entity.ImageUrlAr);
            ReferencedObjectId = entity.ReferencedObjectId;
            ReferencedUrl = entity.ReferencedUrl;
            EnglishImageId = entity.ImageIdEn;
            ArabicImageId = entity.ImageIdAr;
            ButtonTitleAr = entity.ButtonTitleAr;
            ButtonTitleEn = entity.ButtonTitleEn;
            BenfitId = entity.BenfitId;
            ButtonUrl = entity.ButtonUrl;
        }
    }
}
