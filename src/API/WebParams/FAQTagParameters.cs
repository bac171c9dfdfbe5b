/*
 * Holds Contains filters over a FAQ tag's Arabic and English names, each targeting the member of
 * the same name through nameof.
 */
using System;
using TorroRex.Entities.API.WebParams.Base;

namespace TorroRex.Entities.API.WebParams
{
    public class FAQTagParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(NameAR), ComparisonOperator.Contains)]
        public string NameAR { get; set; }

        [ExpressionParsing(nameof(NameEN), ComparisonOperator.Contains)]
        public string NameEN { get; set; }
    }
}
