/*
 * Input for creating an early access code: phone number, passcode, expiry date and status. Phone
 * and passcode are checked by model validation, while expiry and status must be present in the
 * JSON or deserialization fails.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EarlyAccessCodeModels
{
    public class CreateAccessCodeModel
    {
        [Required]
        public string PhoneNumber { get; set; }

        [Required]
        public string Passcode { get; set; }

        /// <summary>
        /// Read and written through DateTimeJsonConverter, and described to the JSON schema as an
        /// integer rather than a date string.
        /// </summary>
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchemaAttribute(JsonObjectType.Integer)]
        [JsonProperty(Required = Required.Always)]
        public DateTime ExpiryDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public EarlyAccessCodeStatus Status { get; set; }
    }
}
