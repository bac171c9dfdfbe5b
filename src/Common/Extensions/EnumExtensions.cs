using System;
using System.ComponentModel;
using System.Reflection;
using TorroRex.Common.Attributes;

namespace TorroRex.Common.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The member's [Description] text, or its name when it has none. A value that matches no
        /// member gives its ToString() text.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var attribute = value.GetCustomAttributes<DescriptionAttribute>();
            return attribute != null ? attribute.Description : value.ToString();
        }

        /// <summary>
        /// The member's [TranslatableDescription] texts, or null when the member has none.
        /// </summary>
        public static TranslatableDescriptionDTO GetDescriptionDTO(this Enum value)
        {
            var attribute = value.GetCustomAttributes<TranslatableDescriptionAttribute>();
            if (attribute == null)
            {
                return null;
            }

            return new TranslatableDescriptionDTO
            {
                English = attribute.English,
                Arabic = attribute.Arabic
            };
        }

        /// <summary>
        /// The attribute T placed on the member, or null when the member has none or the value
        /// matches no member.
        /// </summary>
        public static T GetCustomAttributes<T>(this Enum value) where T : Attribute
        {
            var type = value.GetType();
            var name = Enum.GetName(type, value);
            if (name == null)
            {
                return null;
            }

            return type.GetField(name)?.GetCustomAttribute<T>(false);
        }
    }
}
