using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using TorroRex.Common.Helpers;

namespace TorroRex.Common.Extensions
{
    /// <summary>
    /// Extensions on string: Saudi phone numbers, input clean-up and checks, enum and date parsing.
    /// </summary>
    public static class StringValueExtensions
    {
        private const string SaudiCountryCode = "966";
        private static readonly string[] SaudiCountryPrefixes = { "00966", "+966", "966" };
        private static readonly Regex ScriptOrStyleBlock = new Regex(@"<(script|style)\b[^>]*>.*?</\1\s*>", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex HtmlTag = new Regex("<[^>]*>", RegexOptions.Compiled);
        private static readonly Regex Email = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s.]+$", RegexOptions.Compiled);
        private static readonly Regex SaudiMobileNationalNumber = new Regex(@"^5[0-9]{8}$", RegexOptions.Compiled);

        /// <summary>
        /// Keeps only the ASCII digits 0-9, e.g. "+966 (11) 123-4567" gives "966111234567".
        /// </summary>
        public static string StripNonNumeric(this string value)
        {
            return new string(value.Where(c => c >= '0' && c <= '9').ToArray());
        }

        /// <summary>
        /// Keeps only letters (of any script) and digits; spaces and punctuation go.
        /// </summary>
        public static string StripNonAlphaNumeric(this string value)
        {
            return new string(value.Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// Removes a leading Saudi country code written as "00966", "+966" or "966", so
        /// "966501234567" gives "501234567". Anything else is returned as it is.
        /// </summary>
        public static string RemoveCountryCode(this string value)
        {
            foreach (var prefix in SaudiCountryPrefixes)
            {
                if (value.StartsWith(prefix, StringComparison.Ordinal))
                {
                    return value.Substring(prefix.Length);
                }
            }

            return value;
        }

        /// <summary>
        /// Saudi national significant number: digits only, without the country code or the
        /// trunk 0. "+966 50 123 4567", "00966501234567" and "0501234567" all give "501234567".
        /// Text without digits gives "".
        /// </summary>
        public static string ToSaudiNationalNumber(this string value)
        {
            var number = value.StripNonNumeric();
            if (number.StartsWith("00" + SaudiCountryCode, StringComparison.Ordinal))
            {
                number = number.Substring(2 + SaudiCountryCode.Length);
            }
            else if (number.StartsWith(SaudiCountryCode, StringComparison.Ordinal))
            {
                number = number.Substring(SaudiCountryCode.Length);
            }

            return number.TrimStart('0');
        }

        /// <summary>
        /// Removes markup and control characters from free text: script and style blocks with
        /// their content, HTML tags, then any leftover angle brackets and control characters.
        /// Other text is kept.
        /// </summary>
        public static string SanitizeInput(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            var text = HtmlTag.Replace(ScriptOrStyleBlock.Replace(value, string.Empty), string.Empty);
            var builder = new StringBuilder(text.Length);
            foreach (var c in text)
            {
                if (c != '<' && c != '>' && !char.IsControl(c))
                {
                    builder.Append(c);
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// One "@" with text on both sides, no spaces, and a dot in the domain part.
        /// </summary>
        public static bool IsValidEmail(this string value)
        {
            return !string.IsNullOrWhiteSpace(value) && Email.IsMatch(value.Trim());
        }

        /// <summary>
        /// A Saudi mobile number: 5 followed by eight digits once written as a national number,
        /// so "0501234567" and "+966501234567" also pass.
        /// </summary>
        public static bool IsValidPhoneNumber(this string value)
        {
            return !string.IsNullOrWhiteSpace(value) && SaudiMobileNationalNumber.IsMatch(value.ToSaudiNationalNumber());
        }

        /// <summary>
        /// Reads an enum member from its name (exact case first, then any case), its [Description]
        /// text (any case) or its number; "Not Seen" gives TroubleTicketStatus.NotSeen. Text that matches no member
        /// throws ArgumentException.
        /// </summary>
        public static TEnum StringToEnum<TEnum>(this string value) where TEnum : struct, Enum
        {
            var text = value.Trim();
            var fields = typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static);

            var byName = fields.FirstOrDefault(f => f.Name == text)
                ?? fields.FirstOrDefault(f => string.Equals(f.Name, text, StringComparison.OrdinalIgnoreCase));
            if (byName != null)
            {
                return (TEnum)byName.GetValue(null);
            }

            var byDescription = fields.FirstOrDefault(f => string.Equals(f.GetCustomAttribute<DescriptionAttribute>()?.Description, text, StringComparison.OrdinalIgnoreCase));
            if (byDescription != null)
            {
                return (TEnum)byDescription.GetValue(null);
            }

            if (long.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _)
                && Enum.TryParse(text, out TEnum byNumber)
                && Enum.IsDefined(byNumber))
            {
                return byNumber;
            }

            throw new ArgumentException($"'{value}' is not a member of {typeof(TEnum).Name}.", nameof(value));
        }

        /// <summary>
        /// Reads a billing date written as yyyyMMddHHmmss (UTC).
        /// </summary>
        public static DateTime ConvertHuaweiDateToDateTime(this string value)
        {
            return ConversionHelper.ConvertHuaweiDateToDateTime(value);
        }

        /// <summary>
        /// Reads a trouble ticket time written as yyyyMMddHHmmss (UTC). A missing or blank value
        /// gives DateTime.MinValue, since tickets often lack these times.
        /// </summary>
        public static DateTime ConvertToubleTicketDateToDateTime(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return DateTime.MinValue;
            }

            return ConversionHelper.ConvertHuaweiDateToDateTime(value.Trim());
        }
    }
}
