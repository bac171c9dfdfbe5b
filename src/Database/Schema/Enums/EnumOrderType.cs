using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Schema.Enums
{
    /// <summary>
    /// Values of column OtoOrder.Type, which the entity reads as OrderType.
    /// </summary>
    public enum EnumOrderType : byte
    {
        SIM = (byte)OrderType.SIM
    }
}
