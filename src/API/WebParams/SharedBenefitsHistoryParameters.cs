/*
 * Adds history filters: ClientId by Equals, tagged LogicalOperator.AND, and two Contains filters
 * tagged OR, where the Search property targets the PhoneNumber field.
 */
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class SharedBenefitsHistoryParameters : WebParameters
    {
        [ExpressionParsing("ClientId",ComparisonOperator.Equals, LogicalOperator.AND)]
        public int? ClientId { get; set; }

        [ExpressionParsing("PhoneNumber", ComparisonOperator.Contains, LogicalOperator.OR)]
        public string Search { get; set; }

        [ExpressionParsing("NickName", ComparisonOperator.Contains, LogicalOperator.OR)]
        public string NickName { get; set; }
    }
}
