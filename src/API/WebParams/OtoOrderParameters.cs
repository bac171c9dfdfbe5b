/*
 * Holds the filters for orders, each attribute naming an OtoOrderModel member through nameof, so a
 * rename in the model carries over to the target. Status, delivery type, payment status, order
 * type and SIM type are single nullable enum values compared with Equals. AddedDate and
 * EndAddedDate bound the model's AddedDate from below and above.
 */
using TorroRex.Entities.API.Models.OtoModels;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class OtoOrderParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(OtoOrderModel.Status), ComparisonOperator.Equals)]
        public OrderOtoStatus? Status { get; set; }

        [ExpressionParsing(nameof(OtoOrderModel.DeliveryType), ComparisonOperator.Equals)]
        public PickupType? DeliveryType { get; set; }

        [ExpressionParsing(nameof(OtoOrderModel.PaymentStatus), ComparisonOperator.Equals)]
        public DeliveryPaymentStatus? PaymentStatus { get; set; }

        /// <summary>
        /// BoughtItemName uses Equals, so it needs the full item name rather than a fragment.
        /// </summary>
        [ExpressionParsing(nameof(OtoOrderModel.BoughtItemName), ComparisonOperator.Equals)]
        public string BoughtItemName { get; set; }

        [ExpressionParsing(nameof(OtoOrderModel.Type), ComparisonOperator.Equals)]
        public OrderType? Type { get; set; }

        [ExpressionParsing(nameof(OtoOrderModel.SimType), ComparisonOperator.Equals)]
        public SimType? SimType { get; set; }

        /// <summary>
        /// AddedDate is the lower bound and EndAddedDate the upper bound on the same model member;
        /// both are plain DateTime? with no FromUnixTimestamp marker.
        /// </summary>
        [ExpressionParsing(nameof(OtoOrderModel.AddedDate), ComparisonOperator.GreaterThanOrEquals)]
        public DateTime? AddedDate { get; set; }

        [ExpressionParsing(nameof(OtoOrderModel.AddedDate), ComparisonOperator.LessThanOrEquals)]
        public DateTime? EndAddedDate { get; set; }

        /// <summary>
        /// IndividualCheckComplete is bool?, so an unset filter differs from false.
        /// </summary>
        [ExpressionParsing(nameof(OtoOrderModel.IndividualCheckComplete), ComparisonOperator.Equals)]
        public bool? IndividualCheckComplete { get; set; }
    }
}
