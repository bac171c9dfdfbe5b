/*
 * Maps an Entertainment entity into a flat, bilingual object that keeps both the English and
 * Arabic value of every field rather than picking one language. The constructor reads each value
 * straight off the entity, with no computing or validation. EntertainmentData and
 * EntertainmentDetailsDTO each choose one language. This shape carries everything, including
 * IsActive, the type and the image ids as well as their URLs.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models
{
    public class EntertainmentDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Images come in three slots (list, details and home). Each slot has an id and a URL per
        /// language, so every slot needs four properties kept in step.
        /// </summary>
        public int ImageIdEn { get; set; }
        public int ImageIdAr { get; set; }
        public string ImageUrlEn { get; set; }
        public string ImageUrlAr { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public string SubscribeURL { get; set; }
        public decimal Price { get; set; }
        public int DetailsImageIdEn { get; set; }
        public int DetailsImageIdAr { get; set; }
        public string DetailsImageUrlEn { get; set; }
        public string DetailsImageUrlAr { get; set; }
        public string ValidityPeriodEN { get; set; }
        public string ValidityPeriodAR { get; set; }
        public string DetailsEN { get; set; }
        public string DetailsAR { get; set; }
        public int HomeImageIdAr { get; set; }
        public int HomeImageIdEn { get; set; }
        public string HomeImageUrlAr { get; set; }
        public string HomeImageUrlEn { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Nullable here. It is filled from the entity's EntertainmentType property, the only value
        /// whose source name differs from its own.
        /// </summary>
        public EntertainmentType? Type { get; set; }

        /// <summary>
        /// The entity must not be null. Its members are read with no check, so a null argument
        /// throws NullReferenceException before any property is set.
        /// </summary>
        public EntertainmentDTO(Entertainment entertainment)
        {
            Id = entertainment.Id;
            NameEN = entertainment.NameEN;
            NameAR = entertainment.NameAR;
            SubscribeURL = entertainment.SubscribeURL;
            Price = entertainment.Price;
            DetailsAR = entertainment.DetailsAR;
            DetailsEN = entertainment.DetailsEN;
            ValidityPeriodEN = entertainment.ValidityPeriodEN;
            ValidityPeriodAR = entertainment.ValidityPeriodAR;
            Price = entertainment.Price;
            IsActive = entertainment.IsActive;
            ImageIdAr = entertainment.ImageIdAr;
            ImageIdEn = entertainment.ImageIdEn;
            ImageUrlAr = entertainment.ImageUrlAr;
            ImageUrlEn = entertainment.ImageUrlEn;
            DetailsImageIdAr = entertainment.DetailsImageIdAr;
            DetailsImageIdEn = entertainment.DetailsImageIdEn;
            DetailsImageUrlAr = entertainment.DetailsImageUrlAr;
            DetailsImageUrlEn = entertainment.DetailsImageUrlEn;
            HomeImageIdAr = entertainment.HomeImageIdAr;
            HomeImageIdEn = entertainment.HomeImageIdEn;
            HomeImageUrlAr = entertainment.HomeImageUrlAr;
            HomeImageUrlEn = entertainment.HomeImageUrlEn;
            Type = entertainment.EntertainmentType;
        }
    }
}
