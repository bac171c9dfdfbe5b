/*
 * Holds a customer's title as 1 to 3; the zero default is unnamed.
 */
namespace TorroRex.Entities.Enums
{
    public enum CustomerTitle : byte
    {
        Mr = 1,
        Mrs = 2,
        Ms = 3
    }
}
