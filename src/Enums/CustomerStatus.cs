/*
 * Tracks a customer's lifecycle from 1 to 3, with no zero member.
 */
namespace TorroRex.Entities.Enums
{
    public enum CustomerStatus : byte
    {
        Prospect = 1,
        Active = 2,
        Deleted = 3
    }
}
