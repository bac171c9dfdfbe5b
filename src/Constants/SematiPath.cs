/*
 * Relative Semati endpoint paths. IndividualUrl uses a different prefix, and ActivateClientURL
 * ends with a slash so that a value is appended after it.
 */
namespace TorroRex.Entities.Constants
{
    public static class SematiPaths
    {
        public const string CheckEligibilityUrl = "api/eligibility";
        public const string IndividualUrl = "api-tcc/individual/v2/verify";
        public const string LoginUrl = "api/login";
        public const string NumberVerify = "api/mobile/verify";
        public const string ActivateClientURL = "api/v2/client/authorize/";
        public const string CheckStatusClientURL = "api/Semati/checkStatus";
    }

    /// <summary>
    /// The numeric result code that code compares a Semati response against to treat it as Matched.
    /// </summary>
    public static class SematiResponse
    {
        public const int Matched = 1200;
    }
}
