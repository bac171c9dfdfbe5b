/*
 * Filters tickets by Active 3, History 6 or All 20, stored as a byte.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum TroubleTicketType:byte
    {
        [Description("Active TT")]
        Active = 3,
        [Description("History TT")]
        History = 6,
        [Description("All TT")]
        All = 20
    }
}
