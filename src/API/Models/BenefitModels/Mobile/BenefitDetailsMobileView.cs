using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    /// <summary>
    /// Row of the BenefitDetailsMobileView database view, holding both languages; BenefitDetailsMobile
    /// picks one of them.
    /// </summary>
    public class BenefitDetailsMobileView
    {
        /// <summary>
        /// Property names match the view's columns. Unlike BenefitView, it has no StartDate,
        /// Category, IsShownToGuests or teaser images.
        /// </summary>
        public int Id { get; set; }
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
        public string SkuCode { get; set; }
        public decimal? PriceGC { get; set; }
        public string LocationEN { get; set; }
        public string LocationAR { get; set; }
        public DateTime? EventDate { get; set; }
        public bool HasGame { get; set; }
        /// <summary>
        /// Nullable here, unlike the int in BenefitView and BenefitOfferMobileView.
        /// </summary>
        public int? QuantityRemaining { get; set; }
    }
}
