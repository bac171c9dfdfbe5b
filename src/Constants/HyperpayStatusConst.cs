/*
 * Maps a HyperPay result code string to a PaymentStatus by matching regex patterns at the start of
 * the code. Success patterns give Paid, pending ones give New, the expiry pattern gives Expired,
 * and anything else gives Failed. The checks run in that order, so a code that matches two groups
 * takes the first.
 */
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorroRex.Entities.Constants
{
    public static class HyperpayStatusConst
    {

        private const string SUCCESS = "^(000.000.|000.100.1|000.[36]|000.400.[1][12]0)";
        private const string PARTIAL_SUCCESS = "^(000.400.0[^3]|000.400.100)";
        private const string PENDING = @"^(000\.200)";
        private const string PARTIAL_PENDING = "^(800\\.400\\.5|100\\.400\\.500)";
        public const string REJECTED_BANK = "^(800\\.[17]00|800\\.800\\.[123])";
        public const string EXPIRED = "^(100\\.39[765])";


        /// <summary>
        /// Matching ignores case. For example, '000.200.100' misses both success patterns, hits
        /// PENDING and returns New. A null code makes Regex.Match throw.
        /// </summary>
        public static PaymentStatus GetHyperPayStatus(this string code)
        {


            if (SUCCESS_ALL.Any(x => Regex.Match(code, x, RegexOptions.IgnoreCase).Success))
            {
                return PaymentStatus.Paid;
            }

            else if (PENDING_ALL.Any(x => Regex.Match(code, x, RegexOptions.IgnoreCase).Success))
            {
                return PaymentStatus.New;
            }
            else if (Regex.Match(code, EXPIRED, RegexOptions.IgnoreCase).Success)
            {
                return PaymentStatus.Expired;
            }
            else
                return PaymentStatus.Failed;

        }

        public static List<string> SUCCESS_ALL = new List<string>
        {
            SUCCESS,
            PARTIAL_SUCCESS
        };

        public static string[] PENDING_ALL = {
            PENDING,
             PARTIAL_PENDING
        };
    }
}
