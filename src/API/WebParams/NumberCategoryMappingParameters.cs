/*
 * Holds the filters for number category mappings: exact matches on the active flag, tier category
 * and discount flag, and Contains searches on English and Arabic display names.
 */
using TorroRex.Entities.Enums;
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class NumberCategoryMappingParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(IsActive), ComparisonOperator.Equals)]
        public bool? IsActive { get; set; }
        [ExpressionParsing(nameof(DisplayNameEN), ComparisonOperator.Contains)]
        public string DisplayNameEN { get; set; }
        [ExpressionParsing(nameof(DisplayNameAR), ComparisonOperator.Contains)]
        public string DisplayNameAR { get; set; }
        /// <summary>
        /// Category takes one NumberTiers value with Equals rather than a list with In.
        /// </summary>
        [ExpressionParsing(nameof(Category), ComparisonOperator.Equals)]
        public NumberTiers? Category { get; set; }

        /// <summary>
        /// The property is spelled hasDiscount but the literal target is HasDiscount, so the
        /// property name plays no part in which member is filtered.
        /// </summary>
        [ExpressionParsing("HasDiscount", ComparisonOperator.Equals)]
        public bool? hasDiscount { get; set; }
    }
}
