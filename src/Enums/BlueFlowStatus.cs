/*
 * Tracks a flow's outcome with implicit values 0 to 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum BlueFlowStatus
    {
        Pending, BSSActivated, Completed, Faild
    }
}
