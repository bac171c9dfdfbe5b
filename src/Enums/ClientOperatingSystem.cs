/*
 * Identifies a client device platform in one byte, 0 or 1.
 */
namespace TorroRex.Entities.Enums
{
    public enum ClientOperatingSystem : byte
    {
        Android = 0,
        iOS = 1
    }
}
