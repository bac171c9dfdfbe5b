/*
 * Reduces a bilingual preview row to one language. EN takes the English title and description, and
 * any other value takes the Arabic ones. The id and teaser URL are copied unchanged, and the row's
 * ActiveStatus is not carried over. The base class marks Title as always required, so a null title
 * in the chosen language fails serialization.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OfferModels.Base;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.OfferModels.Models
{
    public class MobileOfferPreviewModel :  MobileOfferModelBase 
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string TeaserUrl { get; set; }

        public MobileOfferPreviewModel()
        {

        }

        /// <summary>
        /// The view is read without a null check, so it must be non-null.
        /// </summary>
        public MobileOfferPreviewModel(MobileOfferPreviewViewModel mobileOfferView, ServiceLanguage language)
        {
            if(language == ServiceLanguage.EN)
            {
                this.Title = mobileOfferView.TitleEN;
                this.Description = mobileOfferView.DescriptionEN;
            }
            else
            {
                this.Title = mobileOfferView.TitleAR;
                this.Description = mobileOfferView.DescriptionAR;
            }
            this.Id = mobileOfferView.Id;
            this.TeaserUrl = mobileOfferView.TeaserUrl;

        }
    }
}
