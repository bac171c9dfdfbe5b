/*
 * Tracks number porting from Started 0 to Failed 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum NumberPortingStatus : byte
    {
        Started = 0,
        Submitted = 1,
        Finished = 2,
        Failed = 3
    }
}
