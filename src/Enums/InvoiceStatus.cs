/*
 * Names invoice states by one letter, valued 0 to 3, with the full label in Description.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum InvoiceStatus
    {
        [Description("Open")]
        O,
        [Description("Close")]
        C,
        [Description("Pending")]
        P,
        [Description("Cancelled")]
        W
    }
}
