/*
 * Query parameters for operators. Each property names the entity field it maps to and a
 * comparison: Contains for the three text fields and Equals for IsDeleted. IsDeleted is a plain
 * bool, so it is false unless set.
 */
using TorroRex.Entities.API.WebParams;
using TorroRex.Entities.API.WebParams.Base;

namespace TorroRex.Entities.API.Models.OperatorModels
{
    public class OperatorParameters : WebParameters
    {
        [ExpressionParsing("NameEN", ComparisonOperator.Contains)]
        public string NameEN { get; set; }
        [ExpressionParsing("NameAR", ComparisonOperator.Contains)]
        public string NameAR { get; set; }
        [ExpressionParsing("HuaweiId", ComparisonOperator.Contains)]
        public string HuaweiId { get; set; }
        [ExpressionParsing("IsDeleted", ComparisonOperator.Equals)]
        public bool IsDeleted { get; set; }
    }

}
