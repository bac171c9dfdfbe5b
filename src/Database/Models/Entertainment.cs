using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// An entertainment subscription (streaming, gaming ...) shown in the app, with its texts and
    /// its list, details and home images in English and Arabic.
    /// </summary>
    public class Entertainment : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public string NameEN { get; set; }
        public string NameAR { get; set; }
        public string SubscribeURL { get; set; }
        public decimal Price { get; set; }
        public string ValidityPeriodEN { get; set; }
        public string ValidityPeriodAR { get; set; }
        public string DetailsEN { get; set; }
        public string DetailsAR { get; set; }

        public int ImageIdAr { get; set; }
        public int ImageIdEn { get; set; }
        public string ImageUrlAr { get; set; }
        public string ImageUrlEn { get; set; }
        public int DetailsImageIdAr { get; set; }
        public int DetailsImageIdEn { get; set; }
        public string DetailsImageUrlAr { get; set; }
        public string DetailsImageUrlEn { get; set; }
        public int HomeImageIdAr { get; set; }
        public int HomeImageIdEn { get; set; }
        public string HomeImageUrlAr { get; set; }
        public string HomeImageUrlEn { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Null for rows added before the type column existed.
        /// </summary>
        public EntertainmentType? EntertainmentType { get; set; }
    }
}
