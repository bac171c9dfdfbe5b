/*
 * Names add, modify and delete payment-relation operations as 1 to 3; zero has no member.
 */
namespace TorroRex.Entities.Enums
{
    public enum BluePaymentRelationOperationType
    {
        Add = 1,
        Modify = 2,
        Delete = 3
    }
}
