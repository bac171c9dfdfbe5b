/*
 * Shared shape of a mobile benefit offer card. BenefitOfferMobile and BenefitFeaturedMobile fill
 * it in one chosen language from a BenefitOfferMobileView. Title, teaser text and the three links
 * depend on the language; the rest are language-neutral.
 */
using TorroRex.Entities.API.Models.AttachmentModels;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class BaseBenefitOfferMobile
    {
        /// <summary>
        /// Required.Always makes Newtonsoft.Json reject input that lacks Id. [Required] on Title is
        /// a data-annotation check instead.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [Required]
        public string Title { get; set; }
        public string TeaserDescription { get; set; }
        /// <summary>
        /// StartDate and EndDate are written through DateTimeJsonConverter and described as
        /// integers in the schema. Both stay nullable.
        /// </summary>
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? StartDate { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// QuantityRemaining, OfferType and Category must also always be present in JSON input.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int QuantityRemaining { get; set; }

        [JsonProperty(Required = Required.Always)]
        public BenefitType OfferType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public BenefitCategory Category { get; set; }

        public string TeaserVideoUrl { get; set; }
        public IEnumerable<AttachmentMobileView> TeaserImages { get; set; }

        /// <summary>
        /// ButtonUrl, AppUrl and StoreUrl come from the language-specific button, App Store and
        /// Google Play links.
        /// </summary>
        public string ButtonUrl { get; set; }
        public string AppUrl { get; set; }
        public string StoreUrl { get; set; }
        public bool HasGame { get; set; }
    }
}
