/*
 * Generic outcome status: New 0, Succeeded 1, Failed 2.
 */
namespace TorroRex.Entities.Enums
{
    public enum Status
    {
        New = 0,
        Succeeded = 1,
        Failed = 2
    }
}
