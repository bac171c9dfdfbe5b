/*
 * Shared store fields for add and update requests, checked in two ways: Newtonsoft Required.Always
 * during deserialization and DataAnnotations Required during model validation.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.StoreModels
{
    public abstract class BaseStoreEntityRequest
    {
        public string EnglishName { get; set; }
        public string ArabicName { get; set; }
        /// <summary>
        /// Coordinates arrive as strings here, unlike the decimal fields of the views;
        /// Required.Always makes deserialization fail if either is missing or null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Latitude { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Longitude { get; set; }
        public string EnglishCountry { get; set; }
        public string ArabicCountry { get; set; }
        public string EnglishRegion { get; set; }
        public string ArabicRegion { get; set; }
        public string EnglishCity { get; set; }
        public string ArabicCity { get; set; }
        /// <summary>
        /// Not marked required, so an omitted value deserializes as 0.
        /// </summary>
        public int StoreTypeId { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string EnglishOperatingTime { get; set; }
        public string ArabicOperatingTime { get; set; }

        /// <summary>
        /// DataAnnotations Required rejects null, empty and whitespace-only strings by default.
        /// </summary>
        [Required]
        public string PickupLocationCode { get; set; }

        [Required]
        public string AddressAR { get; set; }
        [Required]
        public string AddressEN { get; set; }
        /// <summary>
        /// Must be present, so an omitted status fails instead of falling back to the enum's
        /// default.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public ActiveStatus Status { get; set; }

        public string StoreUrlEn { get; set; }

        public string StoreUrlAr { get; set; }
    }
}
