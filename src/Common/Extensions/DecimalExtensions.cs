using System;
using System.Globalization;

namespace TorroRex.Common.Extensions
{
    /// <summary>
    /// Money conversions. The billing system (Huawei BSS) keeps amounts as whole numbers of a
    /// small unit; the division setting (text holding a number, e.g. "10000") is how many of
    /// those units make one riyal.
    /// </summary>
    public static class DecimalExtensions
    {
        /// <summary>
        /// Saudi VAT rate, 15 %.
        /// </summary>
        private const decimal VatRate = 0.15m;

        /// <summary>
        /// Billing amount in riyals, rounded to 2 places (halfway away from zero):
        /// 123456 with "10000" gives 12.35.
        /// </summary>
        public static decimal ConvertHuaweiPrice(this decimal value, string division)
        {
            return Math.Round(value.ConvertHuaweiPriceWithoutRounding(division), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Billing amount in riyals, rounded up to the next halala: 123401 with "10000" gives
        /// 12.35.
        /// </summary>
        public static decimal ConvertHuaweiPriceRoundUp(this decimal value, string division)
        {
            return Math.Ceiling(value.ConvertHuaweiPriceWithoutRounding(division) * 100m) / 100m;
        }

        /// <summary>
        /// Billing amount in riyals with every decimal place kept: 123456 with "10000" gives
        /// 12.3456.
        /// </summary>
        public static decimal ConvertHuaweiPriceWithoutRounding(this decimal value, string division)
        {
            return value / ParseDivision(division);
        }

        /// <summary>
        /// The reverse of ConvertHuaweiPrice: riyals to billing units, rounded to a whole unit.
        /// 100 with "10000" gives 1000000. Throws OverflowException beyond the int range.
        /// </summary>
        public static int ConvertToHuaweiPrice(this decimal value, string division)
        {
            return decimal.ToInt32(Math.Round(value * ParseDivision(division), 0, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Free-unit amount in the unit shown to the client, e.g. bytes to MB with a division of
        /// 1048576. Not rounded.
        /// </summary>
        public static decimal ConvertToSpecificUnit(this decimal value, long division)
        {
            return value / division;
        }

        /// <summary>
        /// A shortfall rounded up to the next whole riyal, the smallest amount that can be
        /// recharged to cover it: 12.01 gives 13, 12 stays 12.
        /// </summary>
        public static decimal RoundUpRechargeValue(this decimal value)
        {
            return Math.Ceiling(value);
        }

        /// <summary>
        /// The VAT due on the amount (not the amount with VAT), at 15 % and rounded to 2 places:
        /// 100 gives 15.
        /// </summary>
        public static decimal getAmountVAT(this decimal value)
        {
            return Math.Round(value * VatRate, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The price after a percentage discount, rounded to 2 places: 50 with 20 gives 40.
        /// </summary>
        public static decimal ApplyDiscount(this decimal value, decimal discountPercentage)
        {
            return Math.Round(value - value * discountPercentage / 100m, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Reads the division setting. It must hold a non-zero number.
        /// </summary>
        private static decimal ParseDivision(string division)
        {
            return decimal.Parse(division, NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}
