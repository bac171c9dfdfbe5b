/*
 * Lists order kinds as a byte with consecutive values 0 to 8.
 */
namespace TorroRex.Entities.Enums
{
    public enum OrderType : byte
    {
        SIM = 0,
        Product = 1,
        ERecharge = 2,
        PortInSIM = 3,
        Invoice = 4,
        ExtraSIM = 5,
        RechargeAmount = 6,
        SimReplacement = 7,
        BlueJunior = 8
    }
}
