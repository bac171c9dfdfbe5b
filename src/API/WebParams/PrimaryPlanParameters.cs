/*
 * Declares the primary-plan filters on top of WebParameters, where each ExpressionParsing
 * attribute names a field as a string literal and picks a ComparisonOperator. Texts use Contains,
 * money and flags use Equals, and enum arrays use In. Every value-type filter is nullable, so an
 * omitted value stays null rather than becoming zero or false. ExpirationDate is filtered through
 * a From/To pair.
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
    public class PrimaryPlanParameters : WebParameters
    {

        /// <summary>
        /// Data, voice and coin texts come in EN/AR pairs, each half naming its own language field,
        /// so one language can be searched without the other.
        /// </summary>
        [ExpressionParsing("DataSocialEN", ComparisonOperator.Contains)]
        public string DataSocialEN { get; set; }

        [ExpressionParsing("DataSocialAR", ComparisonOperator.Contains)]
        public string DataSocialAR { get; set; }

        [ExpressionParsing("DataAllEN", ComparisonOperator.Contains)]
        public string DataAllEN { get; set; }

        [ExpressionParsing("DataAllAR", ComparisonOperator.Contains)]
        public string DataAllAR { get; set; }

        [ExpressionParsing("VoiceOnNetEN", ComparisonOperator.Contains)]
        public string VoiceOnNetEN { get; set; }

        [ExpressionParsing("VoiceOnNetAR", ComparisonOperator.Contains)]
        public string VoiceOnNetAR { get; set; }

        [ExpressionParsing("VoiceOffNetEN", ComparisonOperator.Contains)]
        public string VoiceOffNetEN { get; set; }

        [ExpressionParsing("VoiceOffNetAR", ComparisonOperator.Contains)]
        public string VoiceOffNetAR { get; set; }

        [ExpressionParsing("GigaCoinsEN", ComparisonOperator.Contains)]
        public string GigaCoinsEN { get; set; }

        [ExpressionParsing("GigaCoinsAR", ComparisonOperator.Contains)]
        public string GigaCoinsAR { get; set; }

        [ExpressionParsing("VoiceInternationalEN", ComparisonOperator.Contains)]
        public string VoiceInternationalEN { get; set; }

        [ExpressionParsing("VoiceInternationalAR", ComparisonOperator.Contains)]
        public string VoiceInternationalAR { get; set; }

        /// <summary>
        /// The property is named NameEN while its attribute names DisplayNameEN; the attribute is a
        /// plain string, so renaming the target field will not update it and the two must be kept
        /// in step by hand.
        /// </summary>
        [ExpressionParsing("DisplayNameEN", ComparisonOperator.Contains)]
        public string NameEN { get; set; }

        /// <summary>
        /// NameAR likewise maps to DisplayNameAR.
        /// </summary>
        [ExpressionParsing("DisplayNameAR", ComparisonOperator.Contains)]
        public string NameAR { get; set; }

        /// <summary>
        /// An array, declared with In like the other enum arrays.
        /// </summary>
        [ExpressionParsing("PaymentType", ComparisonOperator.In)]
        public PaymentType[] PaymentType { get; set; }

        /// <summary>
        /// Cost and price compare with Equals, so each matches one amount rather than a range.
        /// </summary>
        [ExpressionParsing("MonthlyCost", ComparisonOperator.Equals )]
        public decimal? MonthlyCost { get; set; }

        [ExpressionParsing("Price", ComparisonOperator.Equals )]
        public decimal? Price { get; set; }


        [ExpressionParsing("MonthlyValidity", ComparisonOperator.Contains )]
        public int? MonthlyValidity { get; set; }

        /// <summary>
        /// Here ValidityPeriod holds an array of ValidityPeriodType under In, whereas in
        /// SecondaryPlanParameters the same name is a single int and the enum array is called
        /// ValidityPeriodType.
        /// </summary>
        [ExpressionParsing("ValidityPeriod", ComparisonOperator.In)]
        public Enums.Plan.ValidityPeriodType[] ValidityPeriod { get; set; }

        [ExpressionParsing("OfferingId", ComparisonOperator.Contains )]
        public string OfferingId { get; set; }

        [ExpressionParsing("OfferingShortName", ComparisonOperator.Contains )]
        public string OfferingShortName { get; set; } 


        [ExpressionParsing("OfferingStatus", ComparisonOperator.In)]
        public OfferingStatus[] OfferingStatus { get; set; }

        /// <summary>
        /// Lower bound of the ExpirationDate range, with ExpirationDateTo as the upper bound, so
        /// setting From 100 and To 200 keeps values from 100 through 200 inclusive. The JsonSchema
        /// attribute makes NJsonSchema publish this DateTime? as an integer, in line with
        /// FromUnixTimestamp.
        /// </summary>
        [ExpressionParsing("ExpirationDate", ComparisonOperator.GreaterThanOrEquals)]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ExpirationDateFrom { get; set; }

        /// <summary>
        /// Upper bound on the same field; it carries the same timestamp and schema attributes,
        /// which must change together with the lower bound's.
        /// </summary>
        [ExpressionParsing("ExpirationDate", ComparisonOperator.LessThanOrEquals )]
        [FromUnixTimestamp]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? ExpirationDateTo { get; set; }


        /// <summary>
        /// Flags are bool?, so three states reach the filter: true, false, or null when the client
        /// sends nothing.
        /// </summary>
        [ExpressionParsing("IsResidentPlan", ComparisonOperator.Equals )]
        public bool? IsResidentPlan { get; set; }

        [ExpressionParsing("IsZeroPackage", ComparisonOperator.Equals )]
        public bool? IsZeroPackage { get; set; }

        [ExpressionParsing("IsRecommendedPlan", ComparisonOperator.Equals )]
        public bool? IsRecommendedPlan { get; set; }

        [ExpressionParsing("IsNewPlan", ComparisonOperator.Equals )]
        public bool? IsNewPlan { get; set; }

        [ExpressionParsing("IsHybrid", ComparisonOperator.Equals )]
        public bool? IsHybrid { get; set; }

        [ExpressionParsing("ValidityPeriodTextAR", ComparisonOperator.Contains )]
        public string ValidityPeriodTextAR { get; set; }

        [ExpressionParsing("ValidityPeriodTextEN", ComparisonOperator.Contains)]
        public string ValidityPeriodTextEN { get; set; }

        [ExpressionParsing("IsNewUserPlan", ComparisonOperator.Equals )]
        public bool? IsNewUserPlan { get; set; }
    }
}
