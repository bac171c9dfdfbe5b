/*
 * Lists payment systems as 1 to 3 with short Description codes; member 2 is marked Obsolete.
 */
using System;
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum PaymentSystemType : byte
    {
        [Description("SAR")]
        Payfort = 1,
        [Obsolete("Not used")]
        [Description("GC")]
        Huawei = 2,
        [Description("SAR")]
        HyperPay = 3
    }
}
