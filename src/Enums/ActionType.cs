/*
 * Kinds of user action numbered 1 to 15. The explicit values keep each member's number fixed if
 * members are reordered, and default zero matches no member.
 */
namespace TorroRex.Entities.Enums
{
    public enum ActionType
    {
        Registration = 1,
        Login = 2,
        MNPRegistration = 3,
        PlanSubscription = 4,
        AddSecondaryLine = 5,
        BalanceTansfer = 6,
        BenefitsSharing = 7,
        AutoPayment = 8,
        ChangePaymentType = 9,
        Other = 10,
        CallScreen = 11,
        MicroPlan = 12,
        LineTermination = 13,
        LineTempSuspension = 14,
        BlueMember = 15
    }
}
