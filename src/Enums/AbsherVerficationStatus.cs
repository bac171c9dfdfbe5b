/*
 * Verification states numbered from 1, so default zero matches no member. Each description repeats
 * the member name.
 */
using System.ComponentModel;
namespace TorroRex.Entities.Enums
{
    public enum AbsherVerficationStatus
    {
        [Description("COMPLETED")]
        COMPLETED = 1,
        [Description("PENDING")]
        PENDING = 2,
        [Description("FAILED")]
        FAILED = 3,
        [Description("EXPIRED")]
        EXPIRED = 4
    }
}
