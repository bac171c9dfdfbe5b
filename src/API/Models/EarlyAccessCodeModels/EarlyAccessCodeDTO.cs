/*
 * API view of an early access code, copied from the EarlyAccessCode database entity. Dates pass
 * through DateTimeJsonConverter and are declared as strings in the generated JSON schema. The
 * Newtonsoft Required.Always attributes mark the fields that must be present in the JSON.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.EarlyAccessCodeModels
{
    public class EarlyAccessCodeDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        public string Passcode { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string PhoneNumber { get; set; }
        [JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.String)]
        [JsonProperty(Required = Required.Always)]
        public DateTime ExpiryDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public EarlyAccessCodeStatus Status { get; set; }
        [JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.String)]
        [JsonProperty(Required = Required.Always)]
        public DateTime RequestedDate { get; set; }
        public bool WasUsed { get; set; }

        public EarlyAccessCodeDTO(EarlyAccessCode code)
        {
            // A null entity leaves every property at its default: Id 0, null strings,
            // DateTime.MinValue, the enum's zero value and WasUsed false.
            if (code == null)
            {
                return;
            }

            Id = code.Id;
            PhoneNumber = code.PhoneNumber;
            ExpiryDate = code.ExpiryDate;
            Status = code.Status;
            RequestedDate = code.RequestedDate;
            Passcode = code.Passcode;
            WasUsed = code.WasUsed;
        }
    }
}
