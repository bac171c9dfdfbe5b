/*
 * Country entry with an offer id and a single-language name, built from either a SecondaryPlan or
 * a CountriesCode. Both constructors return defaults for null input. For CountriesCode, the
 * country code serves as OfferId.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.CountryModels
{
    public class ScreeningCountryDTO
    {
        public string OfferId { get; set; }
        public string CountryName { get; set; }
        public ScreeningCountryDTO(SecondaryPlan entity, ServiceLanguage serviceLanguage)
        {
            if (entity == null)
                return;
            // The Arabic name is used only when the enum name lower-cased equals "ar". For
            // example, AR becomes "ar" and picks CountryAR, while EN or any other value picks
            // CountryEN.
            CountryName = serviceLanguage.ToString().ToLower() == "ar" ? entity.CountryAR : entity.CountryEN;
            OfferId = entity.OfferingId;
        }
        public ScreeningCountryDTO(CountriesCode entity, ServiceLanguage serviceLanguage)
        {
            if (entity == null)
                return;
            CountryName = serviceLanguage.ToString().ToLower() == "ar" ? entity.NameAr : entity.NameEN;
            OfferId = entity.CountryCode;
        }
        public ScreeningCountryDTO()
        {
        }
    }
}
