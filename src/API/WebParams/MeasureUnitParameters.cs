/*
 * Holds the filters for measure units: Contains on HuaweiUnitName and the English and Arabic
 * names, plus an In array of MeasureUnitType codes.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class MeasureUnitParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(HuaweiUnitName), ComparisonOperator.Contains)]
        public string HuaweiUnitName { get; set; }

        /// <summary>
        /// UnitCode is an array, so one request can match several unit codes.
        /// </summary>
        [ExpressionParsing(nameof(UnitCode), ComparisonOperator.In)]
        public MeasureUnitType[] UnitCode { get; set; }

        [ExpressionParsing(nameof(NameEN), ComparisonOperator.Contains)]
        public string NameEN { get; set; }
        [ExpressionParsing(nameof(NameAR), ComparisonOperator.Contains)]
        public string NameAR { get; set; }
    }
}
