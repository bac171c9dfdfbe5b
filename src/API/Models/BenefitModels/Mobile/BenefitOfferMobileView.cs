using TorroRex.Entities.API.Models.AttachmentModels;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    /// <summary>
    /// Row of the BenefitOfferMobileView table function, holding both languages; the offer and
    /// featured mobile models pick one of them.
    /// </summary>
    public class BenefitOfferMobileView
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable here, although BenefitView.StartDate is not.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string AppStoreUrlEN { get; set; }
        public string AppStoreUrlAR { get; set; }
        public string GooglePlayUrlEN { get; set; }
        public string GooglePlayUrlAR { get; set; }
        public string ButtonUrlEN { get; set; }
        public string ButtonUrlAR { get; set; }
        public BenefitType Type { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public string DescriptionTeaserAR { get; set; }
        public string DescriptionTeaserEN { get; set; }
        public BenefitCategory Category { get; set; }
        public bool HasGame { get; set; }
        public int QuantityRemaining { get; set; }
        /// <summary>
        /// A collection, which no single column can hold, so it is not set from a column of the
        /// row.
        /// </summary>
        public IEnumerable<AttachmentMobileView> TeaserImages { get; set; }
        public string TeaserVideoUrl { get; set; }
    }
}
