/*
 * Turns an incoming offer request into a new Offer entity by copying each base field. Every call
 * returns a fresh entity. Id, AddedDate and all other entity fields keep whatever defaults Offer
 * gives them.
 */
using TorroRex.Entities.API.Models.OfferModels.Base;
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.OfferModels.Requests
{
    public class AddOfferRequest : OfferModelBase
    {
        public Offer GetOffer()
        {
            var offer = new Offer
            {
                TitleEN = this.TitleEN,
                TitleAR = this.TitleAR,
                DescriptionAR = this.DescriptionAR,
                DescriptionEN = this.DescriptionEN,
                ContentAR = this.ContentAR,
                ContentEN = this.ContentEN,
                ActiveStatus = this.ActiveStatus,
                TeaserImageId = this.TeaserImageId
            };
            return offer;
        }
    }
}
