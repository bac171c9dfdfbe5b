/*
 * Maps MSISDN types to one-letter Description codes, with implicit values 0 to 2.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum IndividualServiceMsisdnType
    {
        [Description("V")]
        Voice,
        [Description("D")]
        Data,
        [Description("M")]
        M2M
    }
}
