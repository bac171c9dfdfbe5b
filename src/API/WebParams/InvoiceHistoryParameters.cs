/*
 * Holds the filters for a client's invoice history. Each attribute names an InvoiceHistoryModel
 * member through nameof and passes a logical operator explicitly. ClientId and the two date bounds
 * are tagged AND, while the English and Arabic item-name searches and the amount filter are tagged
 * OR.
 */
using TorroRex.Entities.API.Models.InvoiceHistoryModels;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.WebParams
{
    public class InvoiceHistoryParameters : Base.WebParameters
    {
        [ExpressionParsing(nameof(ClientId), ComparisonOperator.Equals, LogicalOperator.AND)]
        public int? ClientId { get; set; }

        /// <summary>
        /// FromDate and ToDate both target InvoiceHistoryModel.AddedDate, one from below and one
        /// from above. The nameof reference follows any rename of that model member.
        /// </summary>
        [ExpressionParsing(nameof(InvoiceHistoryModel.AddedDate), ComparisonOperator.GreaterThanOrEquals, LogicalOperator.AND)]
        public DateTime? FromDate { get; set; }

        [ExpressionParsing(nameof(InvoiceHistoryModel.AddedDate), ComparisonOperator.LessThanOrEquals, LogicalOperator.AND)]
        public DateTime? ToDate { get; set; }

        [ExpressionParsing(nameof(InvoiceHistoryModel.ItemName), ComparisonOperator.Contains, LogicalOperator.OR)]
        public string Search { get; set; }
        [ExpressionParsing(nameof(InvoiceHistoryModel.ItemNameAr), ComparisonOperator.Contains, LogicalOperator.OR)]
        public string SearchAr { get; set; }

        [ExpressionParsing(nameof(InvoiceHistoryModel.TotalAmountWithVat), ComparisonOperator.Contains, LogicalOperator.OR)]
        public decimal? TotalAmountWithVat { get; set; }
    }
}
