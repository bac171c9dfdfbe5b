/*
 * Lists recharge kinds numbered 1 to 4.
 */
namespace TorroRex.Entities.Enums
{
    public enum RechargeType
    {
        ERecharge = 1,
        Voucher = 2,
        PostPaidBillSettlement = 3,
        RechargeAmount = 4
    }
}
