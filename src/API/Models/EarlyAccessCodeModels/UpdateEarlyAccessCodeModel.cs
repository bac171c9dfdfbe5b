/*
 * Update request for an early access code, identified by Id. Newtonsoft rejects the payload when
 * any field is absent or null. ExpiryDate goes through DateTimeJsonConverter and is described as a
 * string in the schema.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.EarlyAccessCodeModels
{
    public class UpdateEarlyAccessCodeModel
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonConverter(typeof(DateTimeJsonConverter)), JsonSchema(JsonObjectType.String)]
        [JsonProperty(Required = Required.Always)]
        public DateTime ExpiryDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Passcode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public EarlyAccessCodeStatus Status { get; set; }
    }
}
