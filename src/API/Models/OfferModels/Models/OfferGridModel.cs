/*
 * One offer row for a grid listing. The constructor copies the id, both titles and the status from
 * the entity. CreatedDate is taken from the entity's AddedDate. It is declared as an integer in
 * the generated schema and is written through DateTimeJsonConverter instead of the default date
 * handling.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.OfferModels.Models
{
    public class OfferGridModel
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [Required]
        public string TitleEN { get; set; }
        [Required]
        public string TitleAR { get; set; }
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(Converters.DateTimeJsonConverter))]
        public DateTime? CreatedDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public ActiveStatus ActiveStatus { get; set; }

        /// <summary>
        /// Leaves every field unset so an instance can be built without an entity.
        /// </summary>
        public OfferGridModel() { }
        /// <summary>
        /// The offer is dereferenced directly, so it must be non-null.
        /// </summary>
        public OfferGridModel(Offer offer)
        {
            this.Id = offer.Id;
            this.TitleEN = offer.TitleEN;
            this.TitleAR = offer.TitleAR;
            this.CreatedDate = offer.AddedDate;
            this.ActiveStatus = offer.ActiveStatus;
        }
    }
}
