/*
 * Summarizes an order's state in five values, 0 to 4.
 */
namespace TorroRex.Entities.Enums
{
    public enum OrderStatus
    {
        Received = 0,
        Shipping = 1,
        Delivered = 2,
        Unsuccessful = 3,
        PickUpFromStore = 4
    }
}
