using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace TorroRex.Entities.Converters
{
        using global::TorroRex.Common.Extensions;
        /// <summary>
        /// Reads and writes DateTime as a Unix timestamp number, not as an ISO string; serves
        /// DateTime and DateTime? properties, and a JSON null reads as null.
        /// </summary>
        public class DateTimeJsonConverter : JsonConverter<DateTime?>
        {

            public override DateTime? ReadJson(JsonReader reader, Type objectType, DateTime? existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                // Newtonsoft reads JSON integers as Int64, so a number unboxes cleanly here. A null
                // token reads as null; a string or float token makes this cast throw.
                return reader.Value == null ? null : ((long)reader.Value).FromUnixTimeStamp();
            }

            public override void WriteJson(JsonWriter writer, DateTime? value, JsonSerializer serializer)
            {
                writer.WriteValue(value?.ToUnixTimeStamp());
            }
        }
}
