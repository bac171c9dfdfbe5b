/*
 * Finds an enum value by matching a string against each member's Description attribute or, if a
 * member has none, its name.
 */
using System;
using System.Reflection;

namespace TorroRex.Entities.Enums
{
    public static class EnumHelper
    {
        /// <summary>
        /// A member with a Description matches only on that text; for example, [Description("Iqama
        /// ID")] Iqama does not match "Iqama". The first match wins, and no match returns null.
        /// </summary>
        public static T? GetEnumValueFromDescription<T>(string description) where T : struct
        {
            foreach (var field in typeof(T).GetFields())
            {
                if (Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) is System.ComponentModel.DescriptionAttribute attribute)
                {
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == description)
                        return (T)field.GetValue(null);
                }
            }

            return null;
        }
    }
}
