/*
 * Classifies a redeemed benefit as available, winner or participant, 0 to 2.
 */
namespace TorroRex.Entities.Enums
{
    public enum RedeemedBenefitType : byte
    {
        Available = 0,
        Winner = 1,
        Participant = 2
    }
}
