/*
 * A single-language view of an offer. The constructor copies the id, status and teaser image id
 * from the entity and takes the teaser URL from its caller. It then chooses the content, title and
 * description in English or Arabic. The parameterless constructor leaves every field unset, so
 * serializers can create an empty instance.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OfferModels.Models
{
    public class MobileOfferModel
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Content { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Title { get; set; }
        public string Description { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ActiveStatus ActiveStatus { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int TeaserImageId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string TeaserImageURL { get; set; }

        public MobileOfferModel() { }
        /// <summary>
        /// The offer is read without a null check, so it must be non-null.
        /// </summary>
        public MobileOfferModel(Offer offer, string teaserImageURL, ServiceLanguage language)
        {
            this.Id = offer.Id;
            this.TeaserImageId = offer.TeaserImageId;
            // The URL is stored as given. Because the property is Required.Always, serializing
            // this model with a null URL throws.
            this.TeaserImageURL = teaserImageURL;
            this.ActiveStatus = offer.ActiveStatus;
            // Only EN selects the English fields. Any other language value, not just AR, falls
            // through to the Arabic ones.
            if(language == ServiceLanguage.EN)
            {
                this.Content = offer.ContentEN;
                this.Title = offer.TitleEN;
                this.Description = offer.DescriptionEN;
            }
            else
            {
                this.Content = offer.ContentAR;
                this.Title = offer.TitleAR;
                this.Description = offer.DescriptionAR;
            }
        }
    }
}
