/*
 * Adds tag filters with field names checked by nameof against the Tag model. Unlike most name
 * filters in these classes, NameEN and NameAR use Equals rather than Contains.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.WebParams
{
    public class TagParameters : WebParameters
    {
        [ExpressionParsing(nameof(Database.Models.Tag.Status), ComparisonOperator.In)]
        public IEnumerable<ActiveStatus> Status { get; set; }

        [ExpressionParsing(nameof(Database.Models.Tag.NameEN), ComparisonOperator.Equals)]
        public string NameEN { get; set; }

        [ExpressionParsing(nameof(Database.Models.Tag.NameAR), ComparisonOperator.Equals)]
        public string NameAR { get; set; }
    }
}
