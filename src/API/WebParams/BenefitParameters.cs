/*
 * Holds the filters a caller can send when listing benefits, each property carrying an
 * ExpressionParsing attribute that names the member it applies to and the comparison to use. List
 * properties use In, text properties use Contains, and paired From/To properties bound one member
 * from below and above. The date bounds are declared as integers in the generated JSON schema and
 * are marked FromUnixTimestamp.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using TorroRex.Entities.API.WebParams.Base;
using System;
using System.Collections.Generic;
using NJsonSchema;
using NJsonSchema.Annotations;

namespace TorroRex.Entities.API.WebParams
{
    public class BenefitParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(Type), ComparisonOperator.In)]
        public IEnumerable<BenefitType> Type { get; set; }

        [ExpressionParsing(nameof(DistributionType), ComparisonOperator.In)]
        public IEnumerable<DistributionMethod> DistributionType { get; set; }

        [ExpressionParsing(nameof(Category), ComparisonOperator.In)]
        public IEnumerable<BenefitCategory> Category { get; set; }

        [ExpressionParsing(nameof(Status), ComparisonOperator.In)]
        public IEnumerable<BenefitStatus> Status { get; set; }

        /// <summary>
        /// RedeemedCountFrom and RedeemedCountTo both target RedeemedCount through a string
        /// literal, so renaming either property leaves the target unchanged. From 5 and To 10 ask
        /// for RedeemedCount &gt;= 5 and &lt;= 10, and either can be left null.
        /// </summary>
        [ExpressionParsing("RedeemedCount", ComparisonOperator.GreaterThanOrEquals)]
        public int? RedeemedCountFrom { get; set; }

        [ExpressionParsing("RedeemedCount", ComparisonOperator.LessThanOrEquals)]
        public int? RedeemedCountTo { get; set; }

        [ExpressionParsing(nameof(Name), ComparisonOperator.Contains)]
        public string Name { get; set; }

        /// <summary>
        /// The integer schema override tells clients to send a number here even though the property
        /// is a DateTime?.
        /// </summary>
        [ExpressionParsing("StartDate", ComparisonOperator.GreaterThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? StartDateFrom { get; set; }

        [ExpressionParsing("StartDate", ComparisonOperator.LessThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? StartDateTo { get; set; }

        [ExpressionParsing("EndDate", ComparisonOperator.GreaterThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? EndDateFrom { get; set; }

        [ExpressionParsing("EndDate", ComparisonOperator.LessThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? EndDateTo { get; set; }

        /// <summary>
        /// The element type is bool?, so the list given to In may hold null as well as true and
        /// false.
        /// </summary>
        [ExpressionParsing(nameof(IsFeatured), ComparisonOperator.In)]
        public IEnumerable<bool?> IsFeatured { get; set; }

        /// <summary>
        /// The property is singular, but the literal target is EnglishTagNames.
        /// </summary>
        [ExpressionParsing("EnglishTagNames", ComparisonOperator.In)]
        public IEnumerable<string> EnglishTagName { get; set; }

        [ExpressionParsing(nameof(IsNotWorbBrirero), ComparisonOperator.Equals)]
        public bool? IsNotWorbBrirero { get; set; }
    }
}
