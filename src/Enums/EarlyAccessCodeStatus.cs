/*
 * Flags an early access code as not activated (0) or activated (1).
 */
namespace TorroRex.Entities.Enums
{
    public enum EarlyAccessCodeStatus : byte
    {
        NotActivated,
        Activated
    }
}
