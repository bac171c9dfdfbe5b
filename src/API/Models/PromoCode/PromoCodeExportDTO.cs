/*
 * Spreadsheet row for exporting promo codes. Each XlsFormat attribute gives the column header,
 * cell type and position, numbered 1 to 8 from the code to the expiry date.
 */
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class PromoCodeExportDTO
    {
        [XlsFormat("Promo Code", ExcelCellType.General, 1)]
        public string PromoCode { get; set; }

        [XlsFormat("Batch Name", ExcelCellType.General, 2)]
        public string BatchName { get; set; }

        [XlsFormat("Prefix", ExcelCellType.General, 3)]
        public string Prefix { get; set; }

        [XlsFormat("Default Discount %", ExcelCellType.General, 4)]
        public decimal DefaultDiscountPercentage { get; set; }

        /// <summary>
        /// The plan discount and both dates are strings, so whoever fills the row decides how they
        /// are formatted.
        /// </summary>
        [XlsFormat("Plan Discount %", ExcelCellType.General, 5)]
        public string PlanDiscountPercentage { get; set; }

        [XlsFormat("Payment Type", ExcelCellType.General, 6)]
        public string PaymentType { get; set; }

        [XlsFormat("Creation Date", ExcelCellType.General, 7)]
        public string CreationDate { get; set; }

        [XlsFormat("Expiry Date", ExcelCellType.General, 8)]
        public string ExpiryDate { get; set; }
    }
}
