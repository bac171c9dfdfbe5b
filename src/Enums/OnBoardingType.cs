/*
 * Lists onboarding paths numbered 0 to 4, with MNP as the default.
 */
namespace TorroRex.Entities.Enums
{
    public enum OnBoardingType
    {
        MNP = 0,
        RegisterationWithSIM = 1,
        RegisterationWithNoSIM = 2,
        MNPWithSIM = 3,
        MNPWithNoSIM = 4
    }
}
