/*
 * Chooses how an order is picked up, with values 0 to 2.
 */
namespace TorroRex.Entities.Enums
{
    public enum PickupType : byte
    {
        HomeDelivery = 0,
        PickFromStore = 1,
        NoDelivery = 2
    }
}
