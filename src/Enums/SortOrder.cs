/*
 * Chooses ascending (1) or descending (2) sorting; zero is unnamed.
 */
namespace TorroRex.Entities.Enums
{
    public enum SortOrder
    {
        LowtoHigh = 1,
        HightoLow = 2
    }
}
