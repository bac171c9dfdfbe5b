using System;

namespace TorroRex.Common.Extensions
{
    public static class LongExtensions
    {
        /// <summary>
        /// Unix timestamp in seconds to a UTC DateTime (Kind Utc): 0 gives 1970-01-01 00:00:00.
        /// </summary>
        public static DateTime FromUnixTimeStamp(this long value)
        {
            return DateTimeOffset.FromUnixTimeSeconds(value).UtcDateTime;
        }
    }
}
