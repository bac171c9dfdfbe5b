/*
 * Adds refund-request filters on client name, client id and MSISDN, all declared with Contains.
 */
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class RefundRequestParameters : WebParameters
    {
        /// <summary>
        /// ClientName maps to the FullName field, not to a field named ClientName.
        /// </summary>
        [ExpressionParsing("FullName", ComparisonOperator.Contains)]
        public string ClientName { get; set; }

        [ExpressionParsing("ClientId", ComparisonOperator.Contains)]
        public int? ClientId { get; set; }

        [ExpressionParsing("MSISDN", ComparisonOperator.Contains)]
        public string MSISDN { get; set; }
    }
}
