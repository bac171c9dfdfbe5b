/*
 * Records whether a notification failed (0) or succeeded (1).
 */
using System;

namespace TorroRex.Entities.Enums
{
    public enum NotificationStatus : Int32
    {
        Failure = 0,
        Success = 1
    }
}
