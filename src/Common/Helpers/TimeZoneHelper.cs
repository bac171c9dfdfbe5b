using System;

namespace TorroRex.Common.Helpers
{
    /// <summary>
    /// Saudi Arabia's time (Arabia Standard Time, UTC+3, no daylight saving).
    /// </summary>
    public static class TimeZoneHelper
    {
        private static readonly Lazy<TimeZoneInfo> ARTimeZone = new Lazy<TimeZoneInfo>(FindARTimeZone);

        /// <summary>
        /// The system's Asia/Riyadh zone (or its Windows name), else a fixed UTC+3 zone.
        /// </summary>
        public static TimeZoneInfo GetARTimeZone()
        {
            return ARTimeZone.Value;
        }

        /// <summary>
        /// A UTC value (Utc or Unspecified Kind) in Saudi time; a Local value is first converted
        /// to UTC.
        /// </summary>
        public static DateTime ToARTimeZone(DateTime value)
        {
            var utc = value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc);
            return TimeZoneInfo.ConvertTimeFromUtc(utc, GetARTimeZone());
        }

        /// <summary>
        /// Unix timestamp in seconds, fractions allowed, to a UTC DateTime (Kind Utc).
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            return DateTime.UnixEpoch.AddSeconds(unixTimeStamp);
        }

        private static TimeZoneInfo FindARTimeZone()
        {
            foreach (var id in new[] { "Asia/Riyadh", "Arab Standard Time" })
            {
                if (TimeZoneInfo.TryFindSystemTimeZoneById(id, out var timeZone))
                {
                    return timeZone;
                }
            }

            return TimeZoneInfo.CreateCustomTimeZone("Arab Standard Time", TimeSpan.FromHours(3), "(UTC+03:00) Riyadh", "Arab Standard Time");
        }
    }
}
