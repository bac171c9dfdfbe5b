/*
 * Holds the filters for early access code listings: Contains on phone number and passcode, an In
 * list of statuses, windows on expiry and request dates, and an exact match on whether the code
 * was used.
 */
using System;
using System.Linq;
using NJsonSchema.Annotations;
using NJsonSchema;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.WebParams
{
    public class EarlyAccessCodeParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(PhoneNumber), ComparisonOperator.Contains)]
        public string PhoneNumber { get; set; }

        [ExpressionParsing(nameof(Passcode), ComparisonOperator.Contains)]
        public string Passcode { get; set; }

        /// <summary>
        /// Status is an array, so a request can ask for several statuses at once; an empty array is
        /// still a set value, not null.
        /// </summary>
        [ExpressionParsing(nameof(Status), ComparisonOperator.In)]
        public EarlyAccessCodeStatus[] Status { get; set; }

        /// <summary>
        /// The expiry and request windows each pair a &gt;= bound and a &lt;= bound on one literal
        /// target. They are advertised as integers in the schema and carry FromUnixTimestamp;
        /// either bound may be left null.
        /// </summary>
        [ExpressionParsing("ExpiryDate", ComparisonOperator.GreaterThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? ExpiryDateFrom { get; set; }

        [ExpressionParsing("ExpiryDate", ComparisonOperator.LessThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? ExpiryDateTo { get; set; }

        [ExpressionParsing("RequestedDate", ComparisonOperator.GreaterThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? RequestedDateFrom { get; set; }

        [ExpressionParsing("RequestedDate", ComparisonOperator.LessThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? RequestedDateTo { get; set; }

        /// <summary>
        /// bool? lets WasUsed express three states: true, false or not set.
        /// </summary>
        [ExpressionParsing(nameof(WasUsed), ComparisonOperator.Equals)]
        public bool? WasUsed { get; set; }
    }
}
