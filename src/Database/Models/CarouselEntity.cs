/*
 * Stores one carousel slide: bilingual title, description, image and button text, its CarouselType
 * and ActiveStatus, an optional referenced object id or URL, a BenfitId, an IsBlue flag and audit
 * fields. Two constructors copy either a create DTO or an edit model onto the entity, and they
 * differ only in where Type comes from. Neither constructor fills the image URLs or the audit
 * fields, so callers must set those separately.
 */
using TorroRex.Entities.API.Models.CarouselModels;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class CarouselEntity : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public string TitleEN { get; set; }
        public string TitleAR { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        public string ImageUrlEn { get; set; }
        public string ImageUrlAr { get; set; }
        /// <summary>
        /// Both image ids are non-nullable ints, so they stay 0 when a constructor returns early on
        /// null input.
        /// </summary>
        public int ImageIdEn { get; set; }
        public int ImageIdAr { get; set; }
        public CarouselType Type { get; set; }
        public ActiveStatus Status { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedDate { get; set; }
        public int? ReferencedObjectId { get; set; }
        public string ReferencedUrl { get; set; }
        public string ButtonTitleAr { get; set; }
        public string ButtonTitleEn { get; set; }
        public string ButtonUrl { get; set; }
        public int? BenfitId { get; set; }
        public bool IsBlue { get; set; }

        /// <summary>
        /// Here the slide kind comes from the type argument, not from details. A null details
        /// returns at once and leaves every property at its default. details.Title and
        /// details.Description are dereferenced directly, so both must be non-null.
        /// </summary>
        public CarouselEntity(CarouselEntityDTO details, CarouselType type)
        {
            if (details == null)
                return;
            Id = details.Id;
            TitleEN = details.Title.English;
            TitleAR = details.Title.Arabic;
            DescriptionEn = details.Description.English;
            DescriptionAr = details.Description.Arabic;
            Type = type;
            // Treats 0 the same as null, so no reference is stored: ReferencedObjectId 0 gives
            // null, and 12 gives 12.
            ReferencedObjectId = details.ReferencedObjectId == null || details.ReferencedObjectId == 0 ? default(int?) : details.ReferencedObjectId;
            ReferencedUrl = details.ReferencedUrl;
            Status = details.Status;
            ImageIdEn = details.EnglishImageId;
            ImageIdAr = details.ArabicImageId;
            ButtonTitleAr = details.ButtonTitleAr;
            ButtonTitleEn = details.ButtonTitleEn;
            ButtonUrl = details.ButtonUrl;
            BenfitId = details.BenfitId;
            IsBlue = details.IsBlue;
        }
        /// <summary>
        /// Same mapping as the create constructor, except that Type is read from details.Type.
        /// </summary>
        public CarouselEntity(CarouselEntityEdit details)
        {
            if (details == null)
                return;
            Id = details.Id;
            TitleEN = details.Title.English;
            TitleAR = details.Title.Arabic;
            DescriptionEn = details.Description.English;
            DescriptionAr = details.Description.Arabic;
            Type = details.Type;
            ReferencedObjectId = details.ReferencedObjectId == null || details.ReferencedObjectId == 0 ? default(int?) : details.ReferencedObjectId;
            ReferencedUrl = details.ReferencedUrl;
            Status = details.Status;
            ImageIdEn = details.EnglishImageId;
            ImageIdAr = details.ArabicImageId;
            ButtonTitleAr = details.ButtonTitleAr;
            ButtonTitleEn = details.ButtonTitleEn;
            ButtonUrl = details.ButtonUrl;
            BenfitId = details.BenfitId;
            IsBlue = details.IsBlue;
        }
        /// <summary>
        /// Leaves every property at its default, for code that fills the entity through its
        /// setters.
        /// </summary>
        public CarouselEntity() { }
    }
}
