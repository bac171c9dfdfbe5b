using TorroRex.Entities.API.Models.AttachmentModels;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    /// <summary>
    /// Column names of the benefit offer functions and the benefit details view for mobile.
    /// </summary>
    public class BenefitView
    {
        /// <summary>
        /// Each property name must match a column name in those results. Renaming a property breaks
        /// its match with the column.
        /// </summary>
        public int Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string AppStoreUrlEN { get; set; }
        public string AppStoreUrlAR { get; set; }
        public string GooglePlayUrlEN { get; set; }
        public string GooglePlayUrlAR { get; set; }
        public string ButtonUrlEN { get; set; }
        public string ButtonUrlAR { get; set; }
        public string ShareUrl { get; set; }
        public BenefitType Type { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public string DescriptionTeaserAR { get; set; }
        public string DescriptionTeaserEN { get; set; }
        public string DescriptionAR { get; set; }
        public string DescriptionEN { get; set; }
        public BenefitCategory Category { get; set; }
        /// <summary>
        /// Nullable, unlike IsFeatured and IsDeleted, so a NULL column maps here.
        /// </summary>
        public bool? IsShownToGuests { get; set; }
        public bool IsFeatured { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsNotWorbBrirero { get; set; }
        public bool HasGame { get; set; }
        /// <summary>
        /// A plain int here, while BenefitDetailsMobileView.QuantityRemaining is int?.
        /// </summary>
        public int QuantityRemaining { get; set; }
        /// <summary>
        /// Always NULL in the SQL; the images are filled in after the rows are read.
        /// </summary>
        public IEnumerable<AttachmentMobileView> TeaserImages { get; set; }
        public string TeaserVideoUrl { get; set; }
        public string SkuCode { get; set; }
        public decimal? PriceGC { get; set; }
        public string LocationEN { get; set; }
        public string LocationAR { get; set; }
        public DateTime? EventDate { get; set; }
    }
}
