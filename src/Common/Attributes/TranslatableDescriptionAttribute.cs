using System;

namespace TorroRex.Common.Attributes
{
    /// <summary>
    /// Gives an enum member its display text in English and in Arabic. Read back with
    /// EnumExtensions.GetDescriptionDTO().
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class TranslatableDescriptionAttribute : Attribute
    {
        public string English { get; }
        public string Arabic { get; }

        public TranslatableDescriptionAttribute(string english, string arabic)
        {
            English = english;
            Arabic = arabic;
        }
    }
}
