/*
 * Chooses a cell number format, whose Description holds the format code string.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum ExcelCellType
    {
        [Description("General")]
        General = 0,
        [Description("0")]
        Integer = 1,
        [Description("0.00")]
        Decimal = 2,
        [Description("0.00%")]
        Percent = 10,
        [Description("yyyy-MM-dd")]
        Date = 20,
        [Description("HH:mm:ss")]
        Time = 21,
        /// <summary>
        /// Joins the Date and Time codes with a space; values run 0 to 2, then 10, then 20 to 22.
        /// </summary>
        [Description("yyyy-MM-dd HH:mm:ss")]
        DateTime = 22

    }
}
