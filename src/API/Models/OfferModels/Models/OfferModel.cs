/*
 * The full bilingual offer: every base field plus the Id and a teaser image URL. The URL comes
 * from the caller, not from the entity. The constructor copies each base field one-to-one from the
 * Offer entity. The parameterless constructor leaves them all unset.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OfferModels.Base;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OfferModels.Models
{
    public class OfferModel : OfferModelBase
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string TeaserImageURL { get; set; }

        public OfferModel() { }
        /// <summary>
        /// The offer must be non-null, since its fields are read without a check.
        /// </summary>
        public OfferModel(Offer offer, string teaserImageURL)
        {
            this.Id = offer.Id;
            this.TitleEN = offer.TitleEN;
            this.TitleAR = offer.TitleAR;
            this.DescriptionEN = offer.DescriptionEN;
            this.DescriptionAR = offer.DescriptionAR;
            this.ContentAR = offer.ContentAR;
            this.ContentEN = offer.ContentEN;
            this.ActiveStatus = offer.ActiveStatus;
            this.TeaserImageId = offer.TeaserImageId;
            this.TeaserImageURL = teaserImageURL;
        }
    }
}
