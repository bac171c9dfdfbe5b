/*
 * Names SMS kinds; OTP is the only member, at zero.
 */
namespace TorroRex.Entities.Enums
{
    public enum SmsType
    {
        OTP = 0
    }
}
