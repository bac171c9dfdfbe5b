/*
 * Two action states numbered from 1, so default zero matches neither.
 */
namespace TorroRex.Entities.Enums
{
    public enum ActionStatus
    {
        New = 1,
        Add = 2
    }
}
