/*
 * Holds the filters for benefit statistic queries. It combines exact matches on Id, ClientId and
 * BenefitId, In matches on type, category and distribution enums, Contains matches on names and
 * codes, and an AddedDate window. Where a target is written with nameof, renaming the property
 * also renames the target.
 */
using TorroRex.Entities.Enums;
using TorroRex.Entities.API.WebParams.Base;
using System;
using System.Collections.Generic;
using NJsonSchema;
using NJsonSchema.Annotations;
using Newtonsoft.Json;
namespace TorroRex.Entities.API.WebParams
{
    public class BenefitStatisticParameters : Base.WebParameters
    {
        /// <summary>
        /// Id, ClientId and BenefitId are int?, so an unset filter is null and stays distinct from
        /// an id of 0.
        /// </summary>
        [ExpressionParsing(nameof(Id), ComparisonOperator.Equals)]
        public int? Id { get; set; }

        [ExpressionParsing(nameof(Type), ComparisonOperator.In)]
        public IEnumerable<BenefitType> Type { get; set; }

        [ExpressionParsing(nameof(Category), ComparisonOperator.In)]
        public IEnumerable<BenefitCategory> Category { get; set; }

        [ExpressionParsing(nameof(DistributionType), ComparisonOperator.In)]
        public IEnumerable<DistributionMethod> DistributionType { get; set; }

        [ExpressionParsing(nameof(BenefitName), ComparisonOperator.Contains)]
        public string BenefitName { get; set; }

        [ExpressionParsing(nameof(ClientId), ComparisonOperator.Equals)]
        public int? ClientId { get; set; }

        [ExpressionParsing(nameof(BenefitId), ComparisonOperator.Equals)]
        public int? BenefitId { get; set; }

        [ExpressionParsing(nameof(ClientFullName), ComparisonOperator.Contains)]
        public string ClientFullName { get; set; }

        /// <summary>
        /// Both bounds target AddedDate through a literal, are advertised as integers in the schema
        /// and carry FromUnixTimestamp.
        /// </summary>
        [ExpressionParsing("AddedDate", ComparisonOperator.GreaterThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? AddedDateFrom { get; set; }

        [ExpressionParsing("AddedDate", ComparisonOperator.LessThanOrEquals)]
        [JsonSchema(JsonObjectType.Integer)]
        [Entites.Attributes.FromUnixTimestamp]
        public DateTime? AddedDateTo { get; set; }

        [ExpressionParsing(nameof(SkuCode), ComparisonOperator.Contains)]
        public string SkuCode { get; set; }

        [ExpressionParsing(nameof(VoucherCode), ComparisonOperator.Contains)]
        public string VoucherCode { get; set; }

        /// <summary>
        /// IsLottery holds non-nullable bools, so In can match true, false or both, but not null.
        /// </summary>
        [ExpressionParsing(nameof(IsLottery), ComparisonOperator.In)]
        public IEnumerable<bool> IsLottery { get; set; }
    }
}
