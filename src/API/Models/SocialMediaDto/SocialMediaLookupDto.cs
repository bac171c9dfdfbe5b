/*
 * Value and label pair built from a SocialMediaLookup for the given language.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SocialMediaDto
{
    public class SocialMediaLookupDto
    {
        public string Value { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// A null entity leaves both properties null. Label follows the language while Value stays
        /// English: AR gives Label NameAr and Value NameEn.
        /// </summary>
        public SocialMediaLookupDto(SocialMediaLookup entity, ServiceLanguage serviceLanguage)
        {
            if (entity == null)
                return;

            Label = serviceLanguage == ServiceLanguage.AR ? entity.NameAr : entity.NameEn;
            Value = entity.NameEn;
        }
    }
}
