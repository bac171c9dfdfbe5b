/*
 * Commitment filters layered on WebParameters. Each property is tagged with the field it targets
 * and how it compares: text fields use Contains, and PlanId and NumberTier use Equals.
 */
using TorroRex.Entities.API.WebParams;
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.Models.CommitmentModels
{
	public class CommitmentParameters : WebParameters
	{
		[ExpressionParsing("NameEN", ComparisonOperator.Contains)]
		public string NameEN { get; set; }
		[ExpressionParsing("NameAR", ComparisonOperator.Contains)]
		public string NameAR { get; set; }
		[ExpressionParsing("PlanId", ComparisonOperator.Equals)]
		public int? PlanId { get; set; }
		[ExpressionParsing("PlanNameEN", ComparisonOperator.Contains)]
		public string PlanNameEN { get; set; }
		[ExpressionParsing("PlanNameAR", ComparisonOperator.Contains)]
		public string PlanNameAR { get; set; }
		[ExpressionParsing("CommitmentDetails", ComparisonOperator.Contains)]
		public string CommitmentDetails { get; set; }
		[ExpressionParsing("CommitmentDetailsAR", ComparisonOperator.Contains)]
		public string CommitmentDetailsAR { get; set; }
		/// <summary>
		/// NumberTier is a nullable int rather than the enum, so the filter matches the tier's
		/// numeric value.
		/// </summary>
		[ExpressionParsing("NumberTier", ComparisonOperator.Equals)]
		public int? NumberTier { get; set; }
	}
}
