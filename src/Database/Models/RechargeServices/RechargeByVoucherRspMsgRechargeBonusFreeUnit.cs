/*
 * Declares an empty class, so no values of its element are read into it.
 */
namespace TorroRex.Entities.Database.Models.RechargeServices
{
    public class RechargeByVoucherRspMsgRechargeBonusFreeUnit
    {
    }
}
