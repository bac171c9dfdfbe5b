/*
 * Tracks a token's state as a byte; each Description repeats its member name.
 */
namespace TorroRex.Entities.Enums
{
    using System.ComponentModel;

    public enum SematiTokenStatus : byte
    {
        [Description("None")]
        None = 0,
        [Description("PENDING")]
        PENDING = 1,
        [Description("COMPLETED")]
        COMPLETED = 2,
        [Description("REJECTED")]
        REJECTED = 3
    }
}
