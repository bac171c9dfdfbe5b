/*
 * Says which kind of device identifier was given, None being zero.
 */
namespace TorroRex.Entities.Enums
{
    public enum DeviceIdentifierType : byte
    {
        None = 0,
        DeviceIdentifier = 1,
        DeviceId = 2
    }
}
