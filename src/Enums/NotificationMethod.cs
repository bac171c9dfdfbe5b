/*
 * Bit flags for notification channels; Sms | Email combines to 3.
 */
using System;

namespace TorroRex.Entities.Enums
{
    [Flags]
    public enum NotificationMethod : Int16
    {
        Sms = 1,
        Email = 2
    }
}
