using Newtonsoft.Json;
using TorroRex.Entities.Converters;
using System;

namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    /// <summary>
    /// Start and end of a period, both required in JSON. DateTimeJsonConverter reads and writes
    /// their text form, and the schema annotation types them as strings.
    /// </summary>
    public class HuaweiTimePeriod
    {
        [JsonProperty(Required = Required.Always)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [NJsonSchema.Annotations.JsonSchema(NJsonSchema.JsonObjectType.String)]
        public DateTime StartTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [NJsonSchema.Annotations.JsonSchema(NJsonSchema.JsonObjectType.String)]
        public DateTime EndTime { get; set; }
    }
}
