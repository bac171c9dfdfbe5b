/*
 * Lists duration units with implicit values, Year at 0 through Day at 4.
 */
namespace TorroRex.Entities.Enums
{
    public enum DurationUnit
    {
        Year,
        Month,
        Cycle,
        Week,
        Day
    }
}
