/*
 * Holds the filters for interests: Contains on the English name, a range on client count and an In
 * list of statuses.
 */
using TorroRex.Entities.Enums;
using TorroRex.Entities.API.WebParams.Base;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class InterestParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(EnglishName), ComparisonOperator.Contains)]
        public string EnglishName { get; set; }

        /// <summary>
        /// Both count bounds target NumberOfClients; From 10 and To 50 ask for counts &gt;= 10 and
        /// &lt;= 50.
        /// </summary>
        [ExpressionParsing("NumberOfClients", ComparisonOperator.GreaterThanOrEquals)]
        public int? NumberOfClientsFrom { get; set; }

        [ExpressionParsing("NumberOfClients", ComparisonOperator.LessThanOrEquals)]
        public int? NumberOfClientsTo { get; set; }

        [ExpressionParsing(nameof(Status), ComparisonOperator.In)]
        public IEnumerable<ActiveStatus> Status { get; set; }
    }
}
