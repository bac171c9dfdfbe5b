/*
 * Holds the filters for offers: Contains on English and Arabic titles and a window on AddedDate.
 */
using System;
using NJsonSchema;
using NJsonSchema.Annotations;
using TorroRex.Entities.API.WebParams.Base;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.WebParams
{
    public class OfferParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(TitleEN), ComparisonOperator.Contains)]
        public string TitleEN { get; set; }
        [ExpressionParsing(nameof(TitleAR), ComparisonOperator.Contains)]
        public string TitleAR { get; set; }
        /// <summary>
        /// StartDateFrom gives the lower bound and EndDateFrom the upper bound on AddedDate. To get
        /// offers added in one month, set StartDateFrom to its first instant and EndDateFrom to its
        /// last. Both are advertised as integers and marked FromUnixTimestamp.
        /// </summary>
        [ExpressionParsing("AddedDate", ComparisonOperator.GreaterThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? StartDateFrom { get; set; }
        [ExpressionParsing("AddedDate", ComparisonOperator.LessThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? EndDateFrom { get; set; }
    }
}
