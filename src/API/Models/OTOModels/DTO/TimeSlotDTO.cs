/*
 * A delivery time window as a start and end DateTime, set together in the constructor.
 */
using Newtonsoft.Json;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.Converters;
using System;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class TimeSlotDTO
    {
        /// <summary>
        /// Both bounds pass through the custom DateTimeJsonConverter, and JsonObjectType.None keeps
        /// a fixed type for them out of the generated schema.
        /// </summary>
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.None)]
        public DateTime FromTime { get; set; }

        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.None)]
        public DateTime ToTime { get; set; }

        public TimeSlotDTO(DateTime fromTime, DateTime toTime)
        {
            FromTime = fromTime;
            ToTime = toTime;
        }
    }
}
