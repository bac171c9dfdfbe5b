/*
 * Repeats TorroRex.Entities.Enums.CustomerStatus with identical names and values, in its own
 * namespace.
 */
namespace TorroRex.Entities.Enums.Customers
{
    public enum CustomerStatus : byte
    {
        Prospect = 1,
        Active = 2,
        Deleted = 3
    }
}
