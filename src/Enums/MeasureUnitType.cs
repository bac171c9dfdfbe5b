using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Values are fixed codes and not in order; GB is 1109 but is listed first.
    /// </summary>
    public enum MeasureUnitType
    {
        /// <summary>
        /// Gigabyte (GB)
        /// </summary>
        [Description("GB")]
        GB = 1109,
        /// <summary>
        /// Second
        /// </summary>
        [Description("Second")]
        Second = 1003,
        /// <summary>
        /// Minute
        /// </summary>
        [Description("Minute")]
        Minute = 1004,
        /// <summary>
        /// Times
        /// </summary>
        [Description("Times")]
        Times = 1006,
        /// <summary>
        /// Item
        /// </summary>
        [Description("Item")]
        Item = 1101,
        /// <summary>
        /// Bytes
        /// </summary>
        [Description("Bytes")]
        Bytes = 1106,
        /// <summary>
        /// Kilobyte (KB)
        /// </summary>
        [Description("KB")]
        KB = 1107,
        /// <summary>
        /// Megabyte (MB)
        /// </summary>
        [Description("MB")]
        MB = 1108,
        /// <summary>
        /// 页 page
        /// </summary>
        [Description("PAGE")]
        PAGE = 1121,
        /// <summary>
        /// Entry
        /// </summary>
        [Description("ENTRY")]
        ENTRY = 1122,
        /// <summary>
        /// Gift card
        /// </summary>
        [Description("GC")]
        GC = 1123
    }
}
