/*
 * Byte-backed activation kinds numbered from 1, so zero matches no member. Each description string
 * equals its member name.
 */
using System.ComponentModel;
namespace TorroRex.Entities.Enums
{
    public enum ActivationActionType : byte
    {
        [Description("SIM")]
        SIM = 1,
        [Description("ExtraSIM")]
        ExtraSIM = 2,
        [Description("SimReplacement")]
        SimReplacement = 3,
        [Description("MNP")]
        MNP = 4,
        [Description("BlueJunior")]
        BlueJunior = 5,
    }
}
