/*
 * Attribute storing one language string, set once by its constructor and read-only afterwards.
 */
using System;

namespace TorroRex.Entities.Attributes
{
    public class LanguageDescriptionAttribute : Attribute
    {
        public string Language { get; }
        public LanguageDescriptionAttribute(string language)
        {
            Language = language;
        }
    }
}
