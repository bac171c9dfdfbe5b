/*
 * Tells a regular SIM (0) from an eSIM (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum SimType : byte
    {
        Regular = 0,
        eSIM = 1
    }
}
