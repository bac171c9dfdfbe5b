/*
 * Tracks SIM activation from Pending 0 to Canceled 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum SimActivationStatus : byte
    {
        Pending = 0,
        Active = 1,
        Failed = 2,
        Canceled = 3
    }
}
