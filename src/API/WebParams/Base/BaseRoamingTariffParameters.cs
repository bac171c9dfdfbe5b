/*
 * Holds four optional text filters for roaming tariffs, country and operator names in EN and AR
 * forms, each tagged for a Contains comparison.
 */
using System;

namespace TorroRex.Entities.API.WebParams.Base
{
    public class BaseRoamingTariffParameters : WebParameters
    {
        /// <summary>
        /// The attribute names the matching field, so each property pairs with a same-named field.
        /// </summary>
        [ExpressionParsing("CountryEN", ComparisonOperator.Contains)]
        public string CountryEN { get; set; }
        [ExpressionParsing("CountryAR", ComparisonOperator.Contains)]
        public string CountryAR { get; set; }
        [ExpressionParsing("OperatorEN", ComparisonOperator.Contains)]
        public string OperatorEN { get; set; }
        [ExpressionParsing("OperatorAR", ComparisonOperator.Contains)]
        public string OperatorAR { get; set; }
    }
}
