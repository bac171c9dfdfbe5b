/*
 * Lists entertainment kinds; there is one member, at zero.
 */
namespace TorroRex.Entities.Enums
{
    public enum EntertainmentType : byte
    {
        OSN = 0
    }
}
