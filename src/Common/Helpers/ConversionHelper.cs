using System;
using System.Globalization;

namespace TorroRex.Common.Helpers
{
    /// <summary>
    /// Conversions of the billing system's (Huawei BSS) date text, written as yyyyMMddHHmmss in
    /// UTC.
    /// </summary>
    public static class ConversionHelper
    {
        private const string HuaweiDateFormat = "yyyyMMddHHmmss";

        /// <summary>
        /// "20210305143000" gives 2021-03-05 14:30:00 (Kind Utc). Text in another format throws
        /// FormatException.
        /// </summary>
        public static DateTime ConvertHuaweiDateToDateTime(string value)
        {
            return DateTime.ParseExact(value, HuaweiDateFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }

        /// <summary>
        /// Writes the date as yyyyMMddHHmmss, e.g. 2021-02-05 00:00:00 gives "20210205000000".
        /// The value is written as it is, with no time zone conversion.
        /// </summary>
        public static string DateTimeToHuaweiDate(DateTime value)
        {
            return value.ToString(HuaweiDateFormat, CultureInfo.InvariantCulture);
        }
    }
}
