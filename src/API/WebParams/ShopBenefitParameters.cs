/*
 * Filters shop benefits by Type, which is a non-nullable enum, so when it is unset it holds its
 * zero value rather than null.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class ShopBenefitParameters : WebParameters
    {
        [ExpressionParsing("Type", ComparisonOperator.Equals)]
        public BenefitType Type { get; set; }
    }
}
