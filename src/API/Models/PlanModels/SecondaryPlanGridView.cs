/*
 * Describes one row that pairs a secondary plan with an assigned tag. It holds the shared plan
 * fields plus offering data, an expiry, a price and the tag's bilingual names. SecondaryPlanDTO
 * holds a sequence of these as its tag list.
 */
using System;
using System.ComponentModel.DataAnnotations;
using NJsonSchema;
using NJsonSchema.Annotations;
using Newtonsoft.Json;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PlanModels
{
    public class SecondaryPlanGridView : BaseSecondaryPlanRequest
    {
        public int Id { get; set; }

        /// <summary>
        /// Most members here use Required.Always, so Newtonsoft.Json fails a payload where any of
        /// them is missing or null; empty strings still pass.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PlanTagId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int AssignedSecondaryPlanTagId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OfferingId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public OfferingStatus OfferingStatus { get; set; }

        /// <summary>
        /// Unlike ActivationDate below, this date is non-nullable and required, so every row must
        /// carry an expiry. The schema type is integer, while the converter performs the
        /// conversion.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime ExpirationDate { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string OfferingName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public decimal Price { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ActivationDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PlanTagNameEN { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PlanTagNameAR { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsPackage {get;set;}
        /// <summary>
        /// The detail-text fields from here to the end are optional and may be null.
        /// </summary>
        public string TariffInformationEN { get; set; }
        public string TariffInformationAR { get; set; }

        public string RoamingCountriesEN { get; set; }

        public string RoamingCountriesAR { get; set; }

        public string AutoPaymentEN { get; set; }

        public string AutoPaymentAR { get; set; }

        public string ProductCardUrl { get; set; }

        public string OptInCode { get; set; }
    }
}
