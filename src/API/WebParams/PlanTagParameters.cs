/*
 * Adds plan-tag filters to WebParameters: Contains on the two names, In on an array of PlanType
 * values, and Equals on the nullable IsPackage flag.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums.Plan;

namespace TorroRex.Entities.API.WebParams
{
    public class PlanTagParameters : WebParameters
    {
        [ExpressionParsing("NameEN", ComparisonOperator.Contains)]
        public string NameEN { get; set; }

        [ExpressionParsing("NameAR", ComparisonOperator.Contains)]
        public string NameAR { get; set; }

        /// <summary>
        /// The array type pairs with In, unlike the single-valued Equals and Contains filters.
        /// </summary>
        [ExpressionParsing("PlanType", ComparisonOperator.In)]
        public PlanType[] PlanType { get; set; }

        [ExpressionParsing("IsPackage", ComparisonOperator.Equals)]
        public bool? IsPackage { get; set; }

    }
}
