/*
 * Tells a direct reply (0) from a ticket submission (1), each labelled by its Description.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum TroubleTicketOperationType : byte
    {
        [Description("Direct Reply")]
        DirectReply = 0,
        [Description("Submit Trouble Ticket")]
        SubmitTroubleTicket = 1
    }
}
