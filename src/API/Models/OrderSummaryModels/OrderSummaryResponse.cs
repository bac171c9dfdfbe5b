/*
 * A priced order summary with deposit text, the amount to pay, a discount and two lists of receipt
 * fields. Both lists start empty, so callers can add to them without a null check.
 */
using TorroRex.Entities.API.Models.HuaweiModels;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.OrderSummaryModels
{
    public class OrderSummaryResponse
    {
        public string DepositText { get; set; }
        public decimal PriceToPay { get; set; }
        public decimal Discount { get; set; }
        public IList<ReceiptField> ReceiptFields { get; set; } = new List<ReceiptField>();
        public IList<ReceiptField> Totals { get; set; } = new List<ReceiptField>();
    }
}
