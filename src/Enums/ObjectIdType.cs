/*
 * Tells which kind of identifier an object id holds, numbered 1 to 5.
 */
namespace TorroRex.Entities.Enums
{
    public enum ObjectIdType : byte
    {
        CustomerId = 1,
        AccountId = 2,
        SubscriberId = 3,
        ServiceNumber = 4,
        ICCID = 5
    }
}
