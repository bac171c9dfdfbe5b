/*
 * Filter parameters for benefit games, where the Id array is tagged with the In comparison.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.WebParams
{
    public class BenefitGameParameters : WebParameters
    {
        [ExpressionParsing(nameof(Id), ComparisonOperator.In)]
        public int[] Id { get; set; }
    }
}
