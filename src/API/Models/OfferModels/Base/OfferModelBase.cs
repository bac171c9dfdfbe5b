/*
 * Bilingual offer fields shared by AddOfferRequest, UpdateOfferRequest and OfferModel. Newtonsoft
 * rejects JSON that leaves out, or sends null for, either title, either content, the status or the
 * teaser image id. Both descriptions are optional.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OfferModels.Requests;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OfferModels.Base
{
    public class OfferModelBase
    {
        [JsonProperty(Required = Required.Always)]
        public string TitleEN { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string TitleAR { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionAR { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ContentEN { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ContentAR { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ActiveStatus ActiveStatus { get; set; }
        /// <summary>
        /// A reference to an image by id. OfferModel pairs it with a URL that its constructor
        /// receives as a separate argument.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeaserImageId { get; set; }
    }
}
