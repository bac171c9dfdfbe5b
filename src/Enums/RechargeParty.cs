/*
 * Says who a recharge is for; None is zero.
 */
namespace TorroRex.Entities.Enums
{
    public enum RechargeParty
    {
        None = 0,
        FriendERecharge = 1,
        SelfERecharge = 2
    }
}
