using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Schema.Enums
{
    /// <summary>
    /// Values of column OtoOrder.SimType, which the entity reads as SimType.
    /// </summary>
    public enum EnumOtoSimType : byte
    {
        Physical = (byte)SimType.Regular
    }
}
