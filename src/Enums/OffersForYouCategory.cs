using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Implicit values run 0 to 3; the Description gives each label in full.
    /// </summary>
    public enum OffersForYouCategory
    {
        [Description("Bonus On Recharge")]
        BOR,
        [Description("Below The Line - Discount On Plan")]
        BTL,
        [Description("Micro Charging")]
        MicroCharging,
        [Description("Social")]
        Social
    }
}
