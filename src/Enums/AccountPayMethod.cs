/*
 * Payment methods numbered from 1, so default zero matches no member.
 */
namespace TorroRex.Entities.Enums
{
    public enum AccountPayMethod
    {
        ManualPayment = 1,
        AutomaticPayment = 2
    }
}
