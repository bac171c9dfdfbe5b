/*
 * Gives notification purposes; Benefit is the only member, at 5.
 */
using System;

namespace TorroRex.Entities.Enums
{
    public enum NotificationPurpose : Int32
    {
        Benefit = 5
    }
}
