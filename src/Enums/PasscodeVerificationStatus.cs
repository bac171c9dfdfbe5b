/*
 * Reports a passcode check as valid (0), outdated (1) or invalid (2).
 */
namespace TorroRex.Entities.Enums
{
    public enum PasscodeVerificationStatus
    {
        Valid = 0,
        Outdated = 1,
        Invalid = 2
    }
}
