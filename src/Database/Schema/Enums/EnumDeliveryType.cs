using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Schema.Enums
{
    /// <summary>
    /// Values of column OtoOrder.DeliveryType, which the entity reads as PickupType.
    /// </summary>
    public enum EnumDeliveryType : byte
    {
        DirectToCustomer = (byte)PickupType.HomeDelivery
    }
}
