using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Schema.Enums
{
    /// <summary>
    /// Values of column OtoOrder.NumberTier, which the entity reads as NumberTiers.
    /// </summary>
    public enum EnumNumberTier : byte
    {
        Ordinary = (byte)NumberTiers.Standard
    }
}
