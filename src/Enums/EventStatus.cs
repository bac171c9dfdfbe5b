/*
 * Records an event's result; NotSet is the zero default.
 */
namespace TorroRex.Entities.Enums
{
    public enum EventStatus : byte
    {
        NotSet = 0,
        Succuss = 1,
        Error = 2
    }
}
