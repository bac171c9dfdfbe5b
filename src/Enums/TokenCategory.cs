/*
 * Names token categories; OTO is the only member, at zero.
 */
namespace TorroRex.Entities.Enums
{
    public enum TokenCategory : byte
    {
        OTO = 0
    }
}
