using TorroRex.Entities.Enums;

namespace TorroRex.Entities.Database.Schema.Enums
{
    /// <summary>
    /// Values of column OTPCode.Type, which the entity reads as OTPType.
    /// </summary>
    public enum EnumOTPCodeType : byte
    {
        PhoneNumberConfirmation = (byte)OTPType.PhoneNumber
    }
}
