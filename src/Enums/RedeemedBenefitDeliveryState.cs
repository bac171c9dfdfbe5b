/*
 * Records whether a redeemed benefit was emailed (1) or not (0).
 */
namespace TorroRex.Entities.Enums
{
    public enum RedeemedBenefitDeliveryState : byte
    {
        Undelivered = 0,
        EmailSent = 1
    }
}
