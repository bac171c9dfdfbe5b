/*
 * Records gender from 1; F and Other follow implicitly as 2 and 3, and 0 is unnamed.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum Gender : byte
    {
        [Description("Male")]
        M = 1,
        [Description("Female")]
        F,
        Other
    }
}
