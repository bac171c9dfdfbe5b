/*
 * Says whether an OTP goes to email (0) or a phone number (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum OTPType : byte
    {
        Email = 0,
        PhoneNumber = 1
    }
}
