/*
 * Lists benefit kinds with implicit values 0 to 3, each paired with a Description equal to its
 * name.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum BenefitType : byte
    {
        [Description("Tangible")]
        Tangible,
        [Description("Experience")]
        Experience,
        [Description("Voucher")]
        Voucher,
        [Description("Explore")]
        Explore
    }
}
