/*
 * Holds the filters for free unit views. It covers Contains on names, type and measure-unit texts,
 * exact matches on division, the four order fields and the unlimited flag, and an In list of
 * measure unit codes.
 */
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class FreeUnitViewParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(NameEN), ComparisonOperator.Contains)]
        public string NameEN { get; set; }

        [ExpressionParsing(nameof(NameAR), ComparisonOperator.Contains)]
        public string NameAR { get; set; }

        [ExpressionParsing(nameof(TypeName), ComparisonOperator.Contains)]
        public string TypeName { get; set; }

        /// <summary>
        /// TypeId is a string searched with Contains, so a fragment of an id matches; for example,
        /// 12 matches inside 3124.
        /// </summary>
        [ExpressionParsing(nameof(TypeId), ComparisonOperator.Contains)]
        public string TypeId { get; set; }

        [ExpressionParsing(nameof(Division), ComparisonOperator.Equals)]
        public long? Division { get; set; }

        /// <summary>
        /// The four order fields are strings compared with Equals, so unlike the name filters they
        /// need the whole value, not a fragment.
        /// </summary>
        [ExpressionParsing(nameof(PrepaidOrder), ComparisonOperator.Equals)]
        public string PrepaidOrder { get; set; }

        [ExpressionParsing(nameof(PostpaidOrder), ComparisonOperator.Equals)]
        public string PostpaidOrder { get; set; }

        [ExpressionParsing(nameof(MBBOrder), ComparisonOperator.Equals)]
        public string MBBOrder { get; set; }

        [ExpressionParsing(nameof(GuestOrder), ComparisonOperator.Equals)]
        public string GuestOrder { get; set; }
        /// <summary>
        /// MeasureUnitCode takes an array of MeasureUnitType values for In, so several codes can be
        /// asked for in one request.
        /// </summary>
        [ExpressionParsing(nameof(MeasureUnitCode), ComparisonOperator.In)]
        public MeasureUnitType[] MeasureUnitCode { get; set; }

        [ExpressionParsing(nameof(MeasureUnitNameEN), ComparisonOperator.Contains)]
        public string MeasureUnitNameEN { get; set; }

        [ExpressionParsing(nameof(MeasureUnitNameAR), ComparisonOperator.Contains)]
        public string MeasureUnitNameAR { get; set; }

        [ExpressionParsing(nameof(HuaweiMeasureName), ComparisonOperator.Contains)]
        public string HuaweiMeasureName { get; set; }

        /// <summary>
        /// IsUnlimited is bool?, so an unset filter differs from false.
        /// </summary>
        [ExpressionParsing(nameof(IsUnlimited), ComparisonOperator.Equals)]
        public bool? IsUnlimited { get; set; }
    }
}
