using System;
using System.Globalization;

namespace TorroRex.Common.Extensions
{
    /// <summary>
    /// Unix timestamps here are whole seconds since 1970-01-01 00:00:00 UTC.
    /// </summary>
    public static class DateTimeExtensions
    {
        private static readonly Lazy<CultureInfo> EnglishCulture = new Lazy<CultureInfo>(() => CultureInfo.GetCultureInfo("en-US"));
        private static readonly Lazy<CultureInfo> ArabicCulture = new Lazy<CultureInfo>(CreateArabicGregorianCulture);

        /// <summary>
        /// A Local value is first converted to UTC; a Utc or Unspecified value is taken as UTC,
        /// as the dates of this library are stored in UTC. Fractions of a second are dropped.
        /// </summary>
        public static long ToUnixTimeStamp(this DateTime value)
        {
            var utc = value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : value;
            return DateTime.SpecifyKind(utc, DateTimeKind.Utc).FromUtcToUnixTimeStamp();
        }

        /// <summary>
        /// Takes the value as UTC whatever its Kind, without any conversion.
        /// </summary>
        public static long FromUtcToUnixTimeStamp(this DateTime value)
        {
            return new DateTimeOffset(DateTime.SpecifyKind(value, DateTimeKind.Utc)).ToUnixTimeSeconds();
        }

        /// <summary>
        /// The UTC value in the given time zone. A Local value is first converted to UTC; an
        /// Unspecified one is taken as UTC.
        /// </summary>
        public static DateTime ConvertTimeFromUtc(this DateTime value, TimeZoneInfo timeZone)
        {
            var utc = value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc);
            return TimeZoneInfo.ConvertTimeFromUtc(utc, timeZone);
        }

        /// <summary>
        /// Day, English month name and year, e.g. "05 March 2021".
        /// </summary>
        public static string GetEnglishDate(this DateTime value)
        {
            return value.ToString("dd MMMM yyyy", EnglishCulture.Value);
        }

        /// <summary>
        /// Day, Arabic month name and year of the Gregorian calendar, e.g. "05 مارس 2021".
        /// </summary>
        public static string GetArabicDate(this DateTime value)
        {
            return value.ToString("dd MMMM yyyy", ArabicCulture.Value);
        }

        /// <summary>
        /// The Saudi Arabic culture reads dates in the Hijri calendar by default; the dates shown
        /// here are Gregorian.
        /// </summary>
        private static CultureInfo CreateArabicGregorianCulture()
        {
            var culture = (CultureInfo)CultureInfo.GetCultureInfo("ar-SA").Clone();
            culture.DateTimeFormat.Calendar = new GregorianCalendar();
            return CultureInfo.ReadOnly(culture);
        }
    }
}
