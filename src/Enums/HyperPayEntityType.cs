/*
 * Names card or wallet entity types, numbered 0 to 2.
 */
namespace TorroRex.Entities.Enums
{
    public enum HyperPayEntityType : byte
    {
        VisaOrMaster = 0,
        Mada = 1,
        ApplePay = 2
    }
}
