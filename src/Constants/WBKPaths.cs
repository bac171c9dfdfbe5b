/*
 * Relative reseller allocation paths for available events and giveaway tickets.
 */
namespace TorroRex.Entities.Constants
{
    public static class WBKPaths
    {
        public const string AailableEvent = "api/reseller/allocation/available";
        public const string Tickets = "api/reseller/allocation/giveaway/tickets";
    }
}
