/*
 * Tells main-line from extra-SIM termination, numbered 1 and 2.
 */
namespace TorroRex.Entities.Enums
{
    public enum LineTerminationType
    {
        mainLine = 1,
        extraSim = 2
    }
}
