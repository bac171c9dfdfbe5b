/*
 * Lists external providers; after the explicit 0, the rest take 1 to 3.
 */
namespace TorroRex.Entities.Enums
{
    public enum ThirdPartyProvider : byte
    {
        Huawei = 0,
        Sematti,
        OTO,
        Payfort
    }
}
