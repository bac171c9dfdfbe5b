/*
 * Lists validity period units: odd values are singular, even values plural, and each carries
 * English and Arabic-script text.
 */
using TorroRex.Common.Attributes;

namespace TorroRex.Entities.Enums.Plan
{
    public enum ValidityPeriodType
    {
        [TranslatableDescription("Day", "يوم")]
        Day = 1,
        /// <summary>
        /// Day and Days share the same second argument, as do Month and Months, while Week and
        /// Weeks differ.
        /// </summary>
        [TranslatableDescription("Days", "يوم")]
        Days = 2,
        [TranslatableDescription("Month", "شهر")]
        Month = 3,
        [TranslatableDescription("Months", "شهر")]
        Months = 4,
        [TranslatableDescription("Week", "اسبوع")]
        Week = 5,
        [TranslatableDescription("Weeks", "اسابيع")]
        Weeks = 6
    }
}
