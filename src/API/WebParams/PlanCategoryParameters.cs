/*
 * Adds two optional name filters, English and Arabic, each declared with Contains on its
 * same-named field.
 */
using TorroRex.Entities.API.WebParams.Base;


namespace TorroRex.Entities.API.WebParams
{
    public class PlanCategoryParameters : WebParameters
    {
        [ExpressionParsing("NameEN", ComparisonOperator.Contains )]
        public string NameEN { get; set; }

        [ExpressionParsing("NameAR", ComparisonOperator.Contains )]
        public string NameAR { get; set; }

    }
}
