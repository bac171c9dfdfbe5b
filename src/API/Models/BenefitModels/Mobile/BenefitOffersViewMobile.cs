/*
 * Mobile offers page payload: banners, offer cards, tags and categories. The benefits constructor
 * fills only Benefits, leaving banners, tags and categories null until set separately.
 */
using TorroRex.Entities.API.Models.CarouselModels;
using TorroRex.Entities.API.Models.TagModels;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class BenefitOffersViewMobile
    {
        public IEnumerable<MobileCarouselEntity> Banners { get; set; }
        public IEnumerable<BenefitOfferMobile> Benefits { get; set; }
        public IEnumerable<TagDetailsMobileView> Tags { get; set; }
        public IEnumerable<BenefitCategoryDetailsMobileView> Categories { get; set; }

        public BenefitOffersViewMobile()
        {
        }

        public BenefitOffersViewMobile(IEnumerable<BenefitOfferMobile> benefits)
        {
            Benefits = benefits;
        }
    }
}
