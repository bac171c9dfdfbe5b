/*
 * Adds recharge-denomination filters: Denomination is a string compared with Equals, not Contains,
 * while the English and Arabic validity texts use Contains.
 */
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class RechargeDenominationParameters : WebParameters
    {
        [ExpressionParsing("Denomination", ComparisonOperator.Equals)]
        public string Denomination { get; set; }

        [ExpressionParsing("ValidityEN", ComparisonOperator.Contains)]
        public string ValidityEN { get; set; }

        [ExpressionParsing("ValidityAR", ComparisonOperator.Contains)]
        public string ValidityAR { get; set; }
    }
}
