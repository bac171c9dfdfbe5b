/*
 * Byte-backed client activation states whose descriptions equal the member names. An unset value
 * reads as NEW, since NEW is zero.
 */
using System.ComponentModel;
namespace TorroRex.Entities.Enums
{
    public enum ActivateClientStatus : byte
    {
        [Description("NEW")]
        NEW = 0,
        [Description("PENDING")]
        PENDING = 1,
        [Description("SUCCESS")]
        SUCCESS = 2,
        [Description("REJECTED")]
        REJECTED = 3,
        [Description("FAILED")]
        FAILED = 4
    }
}
