/*
 * Lists exception flags; values skip 4, 5, 10 and 12, so casting those gives no named member.
 */
namespace TorroRex.Entities.Enums
{
    public enum IndividualServiceExceptionFlag
    {
        NoException = 0,
        DiplomaticCase = 1,
        AmputatedHands = 2,
        CitizenOutsideKingdom = 3,
        WhiteListPerson = 6,
        VipPerson = 7,
        OTP = 8,
        IAMToken = 9,
        IAMAppToken = 11,
        AbsherAppToken = 13
    }
}
