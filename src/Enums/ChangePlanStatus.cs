/*
 * Marks a plan change as upgrade (0) or downgrade (1), stored in a byte.
 */
namespace TorroRex.Entities.Enums
{
    public enum ChangePlanStatus : byte
    {
        Upgrade,
        Downgrade
    }
}
