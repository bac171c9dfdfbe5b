/*
 * Names settings entries 1 to 4; DivisionGC is marked Obsolete.
 */
using System;

namespace TorroRex.Entities.Enums
{
    public enum SettingsType
    {
        DivisionSAR = 1,
        [Obsolete("Not used")]
        DivisionGC = 2,
        VAT = 3,
        ReportEmail = 4
    }
}
