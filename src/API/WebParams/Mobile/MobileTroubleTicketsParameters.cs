/*
 * Extends WebParameters with trouble ticket filters: an optional Id, a creation time window and
 * five text fields, none tagged with ExpressionParsing.
 */
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entites.Attributes;
using System;

namespace TorroRex.Entities.API.WebParams.Mobile
{
    public class MobileTroubleTicketsParameters : WebParameters
    {
        /// <summary>
        /// Nullable, so a missing Id stays null.
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// The schema declares an integer, and FromUnixTimestamp marks it as a Unix timestamp,
        /// though the property is a DateTime.
        /// </summary>
        [JsonSchema(JsonObjectType.Integer)]
        [FromUnixTimestamp]
        public DateTime? CreationDateTimeFrom { get; set; }
        /// <summary>
        /// Upper end of the creation window, typed and tagged like the start.
        /// </summary>
        [JsonSchema(JsonObjectType.Integer)]
        [FromUnixTimestamp]
        public DateTime? CreationDateTimeTo { get; set; }

        public string Channel { get; set; }
        public string RequestType { get; set; }
        public string MainRequest { get; set; }
        public string Status { get; set; }
        public string Title { get; set; }
    }
}
