/*
 * Flat row for carousel listings, built from a CarouselEntity. Both language columns are kept side
 * by side, and a readable Platform label is derived from the carousel Type.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using static TorroRex.Common.Extensions.EnumExtensions;

namespace TorroRex.Entities.API.Models.CarouselModels
{
    public class CarouselListViewEntity
    {
        public int Id { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public ActiveStatus Status { get; set; }
        public CarouselType Type { get; set; }
        public string Platform { get; set; }
        public int ImageIdAR { get; set; }
        public int ImageIdEN { get; set; }
        public int? ReferencedObjectId { get; set; }
        public string ReferencedUrl { get; set; }
        public string ButtonTitleAr { get; set; }
        public string ButtonTitleEn { get; set; }
        public string ButtonUrl { get; set; }
        public int? BenfitId { get; set; }
        public bool IsBlue { get; set; }

        /// <summary>
        /// No null check here, so a null entity throws NullReferenceException on the first property
        /// read.
        /// </summary>
        public CarouselListViewEntity(CarouselEntity entity)
        {
            Id = entity.Id;
            TitleEN = entity.TitleEN;
            TitleAR = entity.TitleAR;
            Status = entity.Status;
            Type = entity.Type;
            // Platform holds the text that the statically imported GetDescription extension
            // returns for this Type value. Type keeps the raw enum value alongside it.
            Platform = entity.Type.GetDescription();
            ImageIdAR = entity.ImageIdAr;
            ImageIdEN = entity.ImageIdEn;
            ReferencedObjectId = entity.ReferencedObjectId;
            ReferencedUrl = entity.ReferencedUrl;
            ButtonTitleAr = entity.ButtonTitleAr;
            ButtonTitleEn = entity.ButtonTitleEn;
            BenfitId = entity.BenfitId;
            ButtonUrl = entity.ButtonUrl;
            IsBlue = entity.IsBlue;
        }
    }
}
