/*
 * Country list filter. ExpressionParsing ties each property to a field and operator: substring
 * match on either name and equality on IsDeleted. IsDeleted is a plain bool, so it is false when
 * not supplied.
 */
using TorroRex.Entities.API.WebParams;
using TorroRex.Entities.API.WebParams.Base;

namespace TorroRex.Entities.API.Models.CountryModels
{
    public class CountryParameters : WebParameters
    {
        [ExpressionParsing(nameof(NameEN), ComparisonOperator.Contains)]
        public string NameEN { get; set; }

        [ExpressionParsing(nameof(NameAR), ComparisonOperator.Contains)]
        public string NameAR { get; set; }

        [ExpressionParsing(nameof(IsDeleted), ComparisonOperator.Equals)]
        public bool IsDeleted { get; set; }
    }
}
