/*
 * Filter parameters for listing stored Adjust events. Each property names an event column and a
 * comparison through ExpressionParsing: the two dates bound CreatedAt from both sides inclusively,
 * the lists match by membership, and ExtraData is matched by containment within ExtraParams.
 */
using System;
using System.Collections.Generic;
using TorroRex.Entities.API.WebParams;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventsParameters : WebParameters
    {
        [ExpressionParsing("CreatedAt", ComparisonOperator.GreaterThanOrEquals)]
        public DateTime? StartDate { get; set; }
        [ExpressionParsing("CreatedAt", ComparisonOperator.LessThanOrEquals)]
        public DateTime? EndDate { get; set; }
        [ExpressionParsing("EventToken", ComparisonOperator.In)]
        public IEnumerable<string> EventTokens { get; set; }
        [ExpressionParsing("DeviceIdentifier", ComparisonOperator.In)]
        public IEnumerable<string> DeviceIdentifiers { get; set; }
        [ExpressionParsing("DeviceType", ComparisonOperator.In)]
        public IEnumerable<DeviceType> DeviceTypes { get; set; }
        [ExpressionParsing("ClientId", ComparisonOperator.In)]
        public IEnumerable<int> ClientIds { get; set; }
        [ExpressionParsing("ExtraParams", ComparisonOperator.Contains)]
        public string ExtraData { get; set; }
    }
}
