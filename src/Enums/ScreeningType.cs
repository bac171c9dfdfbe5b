/*
 * Chooses screening scope as a byte, numbered 1 to 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum ScreeningType : byte
    {
        All = 1,
        Custom = 2,
        Country = 3
    }
}
