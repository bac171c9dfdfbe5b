/*
 * Two-letter payment type codes for debit, refund, register and confirmation requests.
 */
namespace TorroRex.Entities.Constants
{
    public static class HyperpayPaymentType
    {
        public const string Debit = "DB";
        public const string Refund = "RF";
        public const string Register = "RG";
        public const string Confirmation = "CF";



    }
}
