/*
 * Tracks a ticket's display state from 1 to 3, with a label in Description.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum TroubleTicketStatus
    {
        [Description("Pending")]
        Pending = 1,
        [Description("Completed")]
        Completed = 2,
        [Description("Not Seen")]
        NotSeen = 3
    }
}
