/*
 * Lists fee categories, each with an English Description and a TranslatableDescription whose first
 * argument repeats that English text and whose second is in Arabic script.
 */
using TorroRex.Common.Attributes;
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum FeeCategory
    {
        [Description("Recurring charge")]
        [TranslatableDescription("Recurring charge", "رسوم متكررة")]
        C01 = 1,
        [Description("One time charge")]
        [TranslatableDescription("One time charge", "رسوم تدفع مرة واحدة")]
        C02 = 2,
        [Description("Usage charge")]
        [TranslatableDescription("Usage charge", "رسوم الاستخدام")]
        C03 = 3,
        [Description("BillMedium charge")]
        [TranslatableDescription("BillMedium charge", "رسوم الفاتورة المتوسطة")]
        C04 = 4,
        /// <summary>
        /// Member names skip C05 while values stay consecutive, so C06 is 5 and C08 is 7; the
        /// digits in a name are not its value.
        /// </summary>
        [Description("Minimum consumption")]
        [TranslatableDescription("Minimum consumption", "الحد الأدنى من الاستهلاك")]
        C06 = 5,
        [Description("Discount")]
        [TranslatableDescription("Discount", "خصم")]
        C07 = 6,
        [Description("Tax")]
        [TranslatableDescription("Tax", "ضريبة")]
        C08 = 7
    }
}
