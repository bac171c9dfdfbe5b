/*
 * Wraps a sequence of featured benefit cards for a mobile response. The parameterless constructor
 * leaves Benefits null; the other stores the given sequence.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class BenefitFeaturedViewMobile
    {
        public IEnumerable<BenefitFeaturedMobile> Benefits { get; set; }

        public BenefitFeaturedViewMobile()
        {
        }

        public BenefitFeaturedViewMobile(IEnumerable<BenefitFeaturedMobile> benefits)
        {
            Benefits = benefits;
        }
    }
}
