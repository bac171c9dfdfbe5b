/*
 * Distinguishes voice and data SIMs, voice being the zero default.
 */
namespace TorroRex.Entities.Enums
{
    public enum BrireroSimType
    {
        VoiceSim = 0,
        DataSim = 1
    }
}
