/*
 * Lists supported languages; Description gives the two-letter code and LanguageDescription the
 * full name.
 */
using TorroRex.Entities.Attributes;
using System.ComponentModel;

namespace TorroRex.Entities.Enums
{
    public enum ServiceLanguage : byte
    {
        [Description("en")]
        [LanguageDescription("English")]
        EN = 0,
        [Description("ar")]
        [LanguageDescription("Arabic")]
        AR = 1
    }
}
