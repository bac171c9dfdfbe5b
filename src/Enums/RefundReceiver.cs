/*
 * Chooses where a refund goes, with the user-facing wording held in Description.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum RefundReceiver
    {
        [Description("Transfer to my bank account")]
        Bank = 0,
        [Description("Add to balance")]
        Balance = 1
    }
}
