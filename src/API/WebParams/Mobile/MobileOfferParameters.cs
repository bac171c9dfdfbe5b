/*
 * Adds two optional filters on AddedDate to WebParameters, forming an inclusive date window whose
 * bounds are each given as Unix timestamps.
 */
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entites.Attributes;
using System;

namespace TorroRex.Entities.API.WebParams.Mobile
{
    public class MobileOfferParameters : WebParameters
    {
        /// <summary>
        /// Lower bound: matches AddedDate greater than or equal to this value.
        /// </summary>
        [ExpressionParsing("AddedDate", ComparisonOperator.GreaterThanOrEquals)]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? StartDateFrom { get; set; }

        /// <summary>
        /// Upper bound on the same AddedDate field, compared with less than or equal.
        /// </summary>
        [ExpressionParsing("AddedDate", ComparisonOperator.LessThanOrEquals)]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? EndDateFrom { get; set; }
    }
}
