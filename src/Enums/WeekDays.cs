/*
 * Numbers weekdays from Sunday 0 to Saturday 6, matching System.DayOfWeek.
 */
namespace TorroRex.Entities.Enums
{
    public enum WeekDays : byte
    {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6
    }
}
