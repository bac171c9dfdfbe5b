/*
 * Named server address constants, grouped into two arrays. PreproductionServers holds the eight
 * preproduction hosts, and NonProductionServers holds the same eight plus staging and development.
 */
namespace TorroRex.Entities.Constants
{
    public static class Servers
    {
        public const string Preproduction_WB_T01 = "10.217.50.171";
        public const string Preproduction_WB_T02 = "10.217.50.172";
        public const string Preproduction_AP_T01 = "10.217.50.110";
        public const string Preproduction_AP_T02 = "10.217.50.111";
        public const string Preproduction_AP_T03 = "10.217.50.112";
        public const string Preproduction_AP_T04 = "10.217.50.113";
        public const string Preproduction_PX_T01 = "10.217.50.173";
        public const string Preproduction_PX_T02 = "10.217.50.174";
        public const string Staging = "10.217.32.12";
        public const string Development = "10.217.32.11";
        /// <summary>
        /// Each interpolation wraps a single const, so every element equals its constant. readonly
        /// fixes the array reference, not its elements.
        /// </summary>
        public static readonly string[] PreproductionServers = { $"{Preproduction_WB_T01}", $"{Preproduction_WB_T02}", $"{Preproduction_AP_T01}", $"{Preproduction_AP_T02}", $"{Preproduction_AP_T03}", $"{Preproduction_AP_T04}", $"{Preproduction_PX_T01}", $"{Preproduction_PX_T02}" };
        /// <summary>
        /// Ten entries, a superset of PreproductionServers. A host added to one list has to be
        /// added to the other by hand.
        /// </summary>
        public static readonly string[] NonProductionServers = {
            $"{Preproduction_WB_T01}",
            $"{Preproduction_WB_T02}",
            $"{Preproduction_AP_T01}",
            $"{Preproduction_AP_T02}",
            $"{Preproduction_AP_T03}",
            $"{Preproduction_AP_T04}",
            $"{Preproduction_PX_T01}",
            $"{Preproduction_PX_T02}",
            $"{Staging}",
            $"{Development}"
        };

    }
}
