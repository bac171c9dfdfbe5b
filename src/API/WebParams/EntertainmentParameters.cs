/*
 * Holds the filters for entertainment subscription listings: Contains on English and Arabic names,
 * the subscribe URL and validity period texts, plus exact matches on price and the active flag.
 */
using System;
using System.Linq;
using TorroRex.Entities.API.WebParams.Base;

namespace TorroRex.Entities.API.WebParams
{
    public class EntertainmentParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(NameEN), ComparisonOperator.Contains)]
        public string NameEN { get; set; }

        [ExpressionParsing(nameof(NameAR), ComparisonOperator.Contains)]
        public string NameAR { get; set; }

        [ExpressionParsing(nameof(SubscribeURL), ComparisonOperator.Contains)]
        public string SubscribeURL { get; set; }

        /// <summary>
        /// Price uses Equals on a decimal?, so 9.5 matches 9.5 and 9.50, since decimal compares by
        /// value, and gives no range.
        /// </summary>
        [ExpressionParsing(nameof(Price), ComparisonOperator.Equals)]
        public decimal? Price { get; set; }

        [ExpressionParsing(nameof(ValidityPeriodAR), ComparisonOperator.Contains)]
        public string ValidityPeriodAR { get; set; }

        [ExpressionParsing(nameof(ValidityPeriodEN), ComparisonOperator.Contains)]
        public string ValidityPeriodEN { get; set; }

        [ExpressionParsing(nameof(IsActive), ComparisonOperator.Equals)]
        public bool? IsActive { get; set; }
    }
}
