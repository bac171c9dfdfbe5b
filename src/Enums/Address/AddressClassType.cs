/*
 * Names which kind of owner an address belongs to, numbered from 1.
 */
namespace TorroRex.Entities.Enums.Address
{
    public enum AddressClassType : byte
    {
        Customer = 1,
        Account = 2,
        Subscriber = 3
    }
}
