/*
 * Flag values where Both equals Acquisition | Promo, that is 1 | 2 = 3.
 */
using System;

namespace TorroRex.Entities.Enums
{
    [Flags]
    public enum PromoCodeUsageContext : byte
    {
        Acquisition = 1,
        Promo = 2,
        Both = 3
    }
}
