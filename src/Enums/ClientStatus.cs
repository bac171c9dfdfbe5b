/*
 * Tracks a client's onboarding progress in a byte, from Created 0 to PortInSubmitted 5.
 */
namespace TorroRex.Entities.Enums
{
    public enum ClientStatus : byte
    {
        Created = 0,
        AwaitingPorting = 1,
        AwaitingDelivery = 2,
        AwaitingActivation = 3,
        Active = 4,
        PortInSubmitted = 5
    }
}
