/*
 * Maps ticket states from an external system, using explicit values 30010000 to 30010007 with
 * 30010002 unused; the Descriptions fold the seven states into the three labels that
 * TroubleTicketStatus also uses.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum TroubleTicketHuaweiStatus
    {
        [Description("Not Seen")]
        Initialize = 30010000,
        [Description("Pending")]
        Run = 30010001,
        [Description("Pending")]
        Sleep = 30010003,
        [Description("Completed")]
        Finish = 30010004,
        [Description("Completed")]
        Terminate = 30010005,
        [Description("Completed")]
        Delete = 30010006,
        [Description("Pending")]
        Wait = 30010007
    }
}
