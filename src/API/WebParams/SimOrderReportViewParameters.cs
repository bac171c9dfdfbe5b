/*
 * Adds SIM order report filters: PaymentStatus by Equals on a string, and four dates, each used
 * only as a GreaterThanOrEquals lower bound with no matching upper bound.
 */
using TorroRex.Entities.API.WebParams.Base;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class SimOrderReportViewParameters : WebParameters
    {
        [ExpressionParsing("PaymentStatus", ComparisonOperator.Equals)]
        public string PaymentStatus { get; set; }

        /// <summary>
        /// These dates are plain DateTime? values without FromUnixTimestamp or an integer schema,
        /// unlike the plan parameter ranges.
        /// </summary>
        [ExpressionParsing("PaymentCreatedDateTime", ComparisonOperator.GreaterThanOrEquals)]
        public DateTime? PaymentCreatedDateTime { get; set; }

        [ExpressionParsing("BookingDateTime", ComparisonOperator.GreaterThanOrEquals)]
        public DateTime? BookingDateTime { get; set; }

        [ExpressionParsing("PaymentModifiedDateTime", ComparisonOperator.GreaterThanOrEquals)]
        public DateTime? PaymentModifiedDateTime { get; set; }

        [ExpressionParsing("ActivationDateTime", ComparisonOperator.GreaterThanOrEquals)]
        public DateTime? ActivationDateTime { get; set; }
    }
}
