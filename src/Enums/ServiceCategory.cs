/*
 * Groups services into three categories with implicit values 0 to 2, each labelled by a
 * Description and by a TranslatableDescription with English and Arabic-script text.
 */
using TorroRex.Common.Attributes;
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum ServiceCategory
    {
        [Description("Subscriptions")]
        [TranslatableDescription("Subscriptions", "الاشتراك")]
        Subscriptions,
        [Description("Usage charges")]
        [TranslatableDescription("Usage charges", "رسوم الاستخدام")]
        UsageCharges,
        [Description("Other")]
        [TranslatableDescription("Other", "أخرى")]
        Other
    }
}
