/*
 * Names add, modify and delete group operations as 1 to 3, with no zero member.
 */
namespace TorroRex.Entities.Enums
{
    public enum BlueGroupOperationType
    {
        Add = 1,
        Modify = 2,
        Delete = 3
    }
}
