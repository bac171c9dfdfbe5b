/*
 * Tracks a refund ticket's state from 0 to 2, with a display label in Description.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum RefundTTStatus
    {
        [Description("Pending")]
        Pending = 0,
        [Description("Refunded")]
        Refunded = 1,
        [Description("Not Refunded")]
        NotRefunded = 2
    }
}
