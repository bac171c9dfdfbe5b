/*
 * Describes one offering a subscriber has purchased: its id, name, purchase sequence, payment
 * type, and effective and expiry dates. The constructor parses both dates from billing-system date
 * strings, and the dates are written to JSON as integers through DateTimeJsonConverter.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Common.Extensions;
using TorroRex.Common.Helpers;
using TorroRex.Entities.API.Models.AccountModels;
using TorroRex.Entities.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class PurchasedOfferingDTO
    {
        [Required]
        public string OfferingId { get; set; }
        public string OfferingName { get; set; }

        [JsonProperty(Required = Required.Always)]
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime EffectiveDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        [JsonSchema(JsonObjectType.Integer)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        public DateTime ExpireDate { get; set; }
        
        /// <summary>
        /// Required.Always makes Json.NET throw during deserialization when PurchaseSeq is missing
        /// from the payload.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long PurchaseSeq { get; set; }
        public int? PaymentType { get; set; }

        public PurchasedOfferingDTO(string offeringId, long purchaseSeq, string offeringName, string effectiveDate, string expireDate, int? paymentType)
        {
            this.OfferingId = offeringId;
            this.OfferingName = offeringName;
            this.EffectiveDate = effectiveDate.ConvertHuaweiDateToDateTime();
            this.ExpireDate = expireDate.ConvertHuaweiDateToDateTime();
            this.PurchaseSeq = purchaseSeq;
            this.PaymentType = paymentType;
        }

        /// <summary>
        /// Empty constructor that lets an instance be created without source values, such as during
        /// deserialization.
        /// </summary>
        public PurchasedOfferingDTO()
        { }
    }
}
