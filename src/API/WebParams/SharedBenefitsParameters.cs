/*
 * Adds shared-benefit filters: SMS and LocalMinutes as nullable ints and Data and SocialMedia as
 * nullable decimals, all by Equals, plus Contains on OfferingId and PlanName.
 */
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class SharedBenefitsParameters : WebParameters
    {

        [ExpressionParsing("SMS", ComparisonOperator.Equals)]
        public int? SMS { get; set; }

        [ExpressionParsing("LocalMinutes", ComparisonOperator.Equals)]
        public int? LocalMinutes { get; set; }

        /// <summary>
        /// Data and SocialMedia are decimals, so fractional amounts can be given, unlike the
        /// integer SMS and minutes.
        /// </summary>
        [ExpressionParsing("Data", ComparisonOperator.Equals)]
        public decimal? Data { get; set; }

        [ExpressionParsing("SocialMedia", ComparisonOperator.Equals)]
        public decimal? SocialMedia { get; set; }

        [ExpressionParsing("OfferingId", ComparisonOperator.Contains)]
        public string OfferingId { get; set; }

        [ExpressionParsing("PlanName", ComparisonOperator.Contains)]
        public string PlanName { get; set; }

    }
}
