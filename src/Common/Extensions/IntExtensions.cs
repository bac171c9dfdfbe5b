namespace TorroRex.Common.Extensions
{
    public static class IntExtensions
    {
        /// <summary>
        /// Same as the decimal ConvertHuaweiPrice, for amounts the billing system gives as int.
        /// </summary>
        public static decimal ConvertHuaweiPrice(this int value, string division)
        {
            return ((decimal)value).ConvertHuaweiPrice(division);
        }
    }
}
