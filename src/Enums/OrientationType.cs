/*
 * Chooses vertical (0) or horizontal (1) layout orientation.
 */
namespace TorroRex.Entities.Enums
{
    public enum OrientationType : byte
    {
        Vertical = 0,
        Horizontal = 1
    }
}
