/*
 * A flat row of SIM order report data. Its names and types match OrderReportXlsModel, which copies
 * it one-to-one except that PaidAmount is rounded. The four timestamps are nullable.
 */
using System;

namespace TorroRex.Entities.API.Models.OrderModels
{
    public class SimOrderReportView
    {
        public string OrderNumber { get; set; }
        public string CustomerName { get; set; }
        public string Email { get; set; }
        public string QUAVORIAMsisdn { get; set; }
        public decimal PaidAmount { get; set; }
        public string PaymentStatus { get; set; }
        public DateTime? PaymentCreatedDateTime { get; set; }
        public DateTime? PaymentModifiedDateTime { get; set; }
        public string PackageName { get; set; }
        public DateTime? BookingDateTime { get; set; }
        public DateTime? ActivationDateTime { get; set; }

    }
}
