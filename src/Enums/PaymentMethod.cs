/*
 * Lists payment methods; None is 99, so the zero default is CreditCard, not None.
 */
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum PaymentMethod : byte
    {
        [Description("None")]
        None = 99,
        [Description("Credit card")]
        CreditCard = 0,
        [Description("Apple Pay")]
        ApplePay = 1
    }
}
