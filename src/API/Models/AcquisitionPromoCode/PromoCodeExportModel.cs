using TorroRex.Entities.Attributes;
using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.AcquisitionPromoCode
{
    /// <summary>
    /// Spreadsheet export row. Each XlsFormat gives the column header, the cell type, and an index
    /// running 1 to 5 in declaration order.
    /// </summary>
    public class PromoCodeExportModel
    {
        [XlsFormat("Promo Code", ExcelCellType.General, 1)]
        public string PromoCode { get; set; }

        [XlsFormat("Discount %", ExcelCellType.Integer, 2)]
        public int DiscountPercentage { get; set; }

        [XlsFormat("Payment Type", ExcelCellType.General, 3)]
        public string PaymentType { get; set; }

        /// <summary>
        /// The dates are strings even though their cells are typed DateTime.
        /// </summary>
        [XlsFormat("Creation Date", ExcelCellType.DateTime, 4)]
        public string CreationDate { get; set; }
        
        [XlsFormat("Expiry Date", ExcelCellType.DateTime, 5)]
        public string ExpiryDate { get; set; }
    }
}
