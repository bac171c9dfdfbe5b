/*
 * Declares secondary-plan filters on WebParameters, each tied by ExpressionParsing to a field and
 * a ComparisonOperator. Bilingual texts and offering ids use Contains, scalar numbers and flags
 * use Equals, and enum arrays use In. ActivationDate, NewEndDate and ExpirationDate are each split
 * into a From/To pair typed DateTime?, marked FromUnixTimestamp and published to the JSON schema
 * as integers.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using TorroRex.Entites.Attributes;
using System;
using NJsonSchema;
using NJsonSchema.Annotations;

namespace TorroRex.Entities.API.WebParams
{
    public class SecondaryPlanParameters : WebParameters
    {
        [ExpressionParsing("MainBenefitEN", ComparisonOperator.Contains )]
        public string MainBenefitEN { get; set; }

        [ExpressionParsing("MainBenefitAR", ComparisonOperator.Contains )]
        public string MainBenefitAR { get; set; }

        [ExpressionParsing("AdditionalBenefitEN", ComparisonOperator.Contains )]
        public string AdditionalBenefitEN { get; set; }

        [ExpressionParsing("AdditionalBenefitAR", ComparisonOperator.Contains )]
        public string AdditionalBenefitAR { get; set; }
        
        [ExpressionParsing("Price", ComparisonOperator.Equals )]
        public decimal? Price { get; set; }

        [ExpressionParsing("CountryEN", ComparisonOperator.Contains )]
        public string CountryEN { get; set; }

        [ExpressionParsing("CountryAR", ComparisonOperator.Contains )]
        public string CountryAR { get; set; }

        [ExpressionParsing("OperatorNameEN", ComparisonOperator.Contains )]
        public string OperatorNameEN { get; set; }

        [ExpressionParsing("OperatorNameAR", ComparisonOperator.Contains )]
        public string OperatorNameAR { get; set; }        

        [ExpressionParsing("OfferingId", ComparisonOperator.Contains )]
        public string OfferingId { get; set; }

        [ExpressionParsing("OfferingName", ComparisonOperator.Contains )]
        public string OfferingName { get; set; }

        /// <summary>
        /// PlanTagId selects a tag by exact id, while PlanTagNameAR and PlanTagNameEN below search
        /// the tag's name text with Contains.
        /// </summary>
        [ExpressionParsing("PlanTagId", ComparisonOperator.Equals )]
        public int? PlanTagId { get; set; }

        [ExpressionParsing("IsActive", ComparisonOperator.Equals)]
        public bool? IsActive { get; set; }

        [ExpressionParsing("IsNew", ComparisonOperator.Equals)]
        public bool? IsNew { get; set; }

        [ExpressionParsing("PlanTagNameAR", ComparisonOperator.Contains)]
        public string PlanTagNameAR { get; set; }

        [ExpressionParsing("PlanTagNameEN", ComparisonOperator.Contains)]
        public string PlanTagNameEN { get; set; }

        /// <summary>
        /// The property is plural, PlanTypes, but the attribute names the PlanType field; the
        /// string literal will not follow a rename of either.
        /// </summary>
        [ExpressionParsing("PlanType", ComparisonOperator.In)]
        public PlanType[] PlanTypes { get; set; }

        /// <summary>
        /// Lower bound of the activation-date range. With ActivationDateTo it brackets
        /// ActivationDate inclusively, so From 100 and To 200 keeps values 100 through 200.
        /// NJsonSchema publishes it as an integer to match FromUnixTimestamp.
        /// </summary>
        [ExpressionParsing("ActivationDate", ComparisonOperator.GreaterThanOrEquals)]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ActivationDateFrom { get; set; }

        [ExpressionParsing("ActivationDate", ComparisonOperator.LessThanOrEquals )]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ActivationDateTo { get; set; }

        /// <summary>
        /// NewEndDate uses the same From/To pattern, and each bound has its own nullable property,
        /// so either can be sent alone.
        /// </summary>
        [ExpressionParsing("NewEndDate", ComparisonOperator.GreaterThanOrEquals)]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? NewEndDateFrom { get; set; }

        [ExpressionParsing("NewEndDate", ComparisonOperator.LessThanOrEquals )]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? NewEndDateTo { get; set; }

        [ExpressionParsing("OfferingStatus", ComparisonOperator.In)]
        public OfferingStatus[] OfferingStatus { get; set; }

        /// <summary>
        /// The expiration range is declared the same way as in PrimaryPlanParameters.
        /// </summary>
        [ExpressionParsing("ExpirationDate", ComparisonOperator.GreaterThanOrEquals)]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ExpirationDateFrom { get; set; }

        [ExpressionParsing("ExpirationDate", ComparisonOperator.LessThanOrEquals )]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ExpirationDateTo { get; set; }

        /// <summary>
        /// ValidityPeriodType filters a set of period kinds with In, while ValidityPeriod below is
        /// a single int compared with Equals. In PrimaryPlanParameters the name ValidityPeriod
        /// holds the enum array instead.
        /// </summary>
        [ExpressionParsing("ValidityPeriodType", ComparisonOperator.In)]
        public ValidityPeriodType[] ValidityPeriodType { get; set; }

        [ExpressionParsing("ValidityPeriod", ComparisonOperator.Equals )]
        public int? ValidityPeriod { get; set; }

        [ExpressionParsing("IsPackage", ComparisonOperator.Equals)]
        public bool? IsPackage { get; set; }
    }
}
