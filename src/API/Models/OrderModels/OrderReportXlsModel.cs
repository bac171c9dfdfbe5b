/*
 * One row of a SIM order spreadsheet report. Each property has an XlsFormat attribute that gives
 * its column header, cell type and a position from 1 to 11. The constructor copies a
 * SimOrderReportView field by field and rounds the paid amount to two decimals.
 */
using TorroRex.Entities.Attributes;
using System;

namespace TorroRex.Entities.API.Models.OrderModels
{
    public class OrderReportXlsModel
    {
        /// <summary>
        /// Column positions run from 1 through 11 with no gaps or repeats.
        /// </summary>
        [XlsFormat("ORDER NUMBER", Enums.ExcelCellType.General, 1)]
        public string OrderNumber { get; set; }
        [XlsFormat("CUSTOMER NAME", Enums.ExcelCellType.General, 2)]
        public string CustomerName { get; set; }
        [XlsFormat("CUSTOMER EMAIL", Enums.ExcelCellType.General, 3)]
        public string Email { get; set; }
        [XlsFormat("QUAVORIA KSA MSISDN", Enums.ExcelCellType.General, 4)]
        public string QUAVORIAMsisdn { get; set; }
        /// <summary>
        /// The only column with the Decimal cell type. All other columns use General or DateTime.
        /// </summary>
        [XlsFormat("TOTAL PAID AMOUNT", Enums.ExcelCellType.Decimal, 5)]
        public decimal PaidAmount { get; set; }
        [XlsFormat("PAYMENT STATUS", Enums.ExcelCellType.General, 6)]
        public string PaymentStatus { get; set; }
        /// <summary>
        /// The timestamps are nullable, so a row keeps null wherever the view has no date.
        /// </summary>
        [XlsFormat("PAYMENT CREATED TIMESTAMP", Enums.ExcelCellType.DateTime, 7)]
        public DateTime? PaymentCreatedDateTime { get; set; }
        [XlsFormat("PAYMENT MODIFIED TIMESTAMP", Enums.ExcelCellType.DateTime, 8)]
        public DateTime? PaymentModifiedDateTime { get; set; }
        [XlsFormat("PACKAGE NAME", Enums.ExcelCellType.General, 9)]
        public string PackageName { get; set; }
        [XlsFormat("BOOKING TIMESTAMP", Enums.ExcelCellType.DateTime, 10)]
        public DateTime? BookingDateTime { get; set; }
        [XlsFormat("ACTIVATION TIMESTAMP", Enums.ExcelCellType.DateTime, 11)]
        public DateTime? ActivationDateTime { get; set; }


        /// <summary>
        /// Leaves every cell null and PaidAmount at 0.
        /// </summary>
        public OrderReportXlsModel()
        {
        }

        /// <summary>
        /// The report is read without a null check, so it must be non-null.
        /// </summary>
        public OrderReportXlsModel(SimOrderReportView report)
        {
            this.OrderNumber = report.OrderNumber;
            this.CustomerName = report.CustomerName;
            this.Email = report.Email;
            this.QUAVORIAMsisdn = report.QUAVORIAMsisdn;
            // Math.Round on a decimal rounds midpoints to even by default. For example, 10.125
            // becomes 10.12 and 10.135 becomes 10.14.
            this.PaidAmount = Math.Round(report.PaidAmount, 2);
            this.PaymentStatus = report.PaymentStatus;
            this.PaymentCreatedDateTime = report.PaymentCreatedDateTime;
            this.PaymentModifiedDateTime = report.PaymentModifiedDateTime;
            this.PackageName = report.PackageName;
            this.BookingDateTime = report.BookingDateTime;
            this.ActivationDateTime = report.ActivationDateTime;
        }
    }
}
