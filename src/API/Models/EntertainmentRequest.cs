/*
 * Carries the fields a client sends to create or edit an entertainment. Image slots arrive as ids
 * only, with no URLs.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.Runtime.Serialization;

namespace TorroRex.Entities.API.Models
{
    public class EntertainmentRequest
    {
        /// <summary>
        /// Not marked required, so a body without it binds as 0.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Required.Always makes Json.NET reject the body when this property is missing or null.
        /// The same applies to every bilingual text, price and image id below.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ImageIdEn { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ImageIdAr { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string NameEN { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string NameAR { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string SubscribeURL { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DetailsImageIdEn { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DetailsImageIdAr { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ValidityPeriodEN { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ValidityPeriodAR { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DetailsEN { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DetailsAR { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int HomeImageIdEn { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int HomeImageIdAr { get; set; }

        /// <summary>
        /// Excluded by [IgnoreDataMember] and nullable, so it stays null unless set in code after
        /// binding.
        /// </summary>
        [IgnoreDataMember]
        public int? UserId { get; set; }

        /// <summary>
        /// Optional, so an absent value binds as false, and an absent Type below binds as null.
        /// </summary>
        public bool IsActive { get; set; }

        public EntertainmentType? Type { get; set; }
    }
}
