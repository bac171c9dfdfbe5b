/*
 * Tests how store, carousel, tag, nationality, country, tariff, offer preview, denomination and
 * commitment rows become mobile DTOs. Each mapping takes a service language and picks the English
 * or Arabic field. Some also trim text, round amounts, turn missing ids into 0, or accept null
 * input.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroRex.Entities.API.Models.CarouselModels;
using TorroRex.Entities.API.Models.CountryModels;
using TorroRex.Entities.API.Models.MappingModels;
using TorroRex.Entities.API.Models.Mobile.StoreModels;
using TorroRex.Entities.API.Models.NationalityModels;
using TorroRex.Entities.API.Models.OfferModels.Models;
using TorroRex.Entities.API.Models.RechargeDenominationModels.DTO;
using TorroRex.Entities.API.Models.RoamingTariffModels;
using TorroRex.Entities.API.Models.StoreModels.Mobile;
using TorroRex.Entities.API.Models.TagModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J21: present stores and reference content.
    public class J21StoreContentTests
    {
        [Fact]
        public void Store_is_shown_in_the_app_language()
        {
            // Every text field is given in both languages, so the two mappings can be told apart.
            var view = new StoreMobileView
            {
                Id = 4, NameEN = "Olaya", NameAR = "العليا", CityEN = "Riyadh", CityAR = "الرياض", RegionEN = "Central", RegionAR = "الوسطى",
                StoreTypeEN = "Kiosk", StoreTypeAR = "كشك", AddressEN = "King Fahd Rd", AddressAR = "طريق الملك فهد",
                OperatingTimeEN = "9-5", OperatingTimeAR = "٩-٥", StoreUrlEn = "u/en", StoreUrlAr = "u/ar",
                Latitude = 24.7m, Longitude = 46.6m, PhoneNumber = "0112345678", PickupLocationCode = "RUH1"
            };

            // Built through the static FromStore, once per language, from the same view.
            var ar = StoreMobileModel.FromStore(view, ServiceLanguage.AR);
            var en = StoreMobileModel.FromStore(view, ServiceLanguage.EN);

            Assert.Equal(("العليا", "الرياض", "الوسطى", "كشك", "طريق الملك فهد", "٩-٥", "u/ar"), (ar.Name, ar.City, ar.Region, ar.Type, ar.Address, ar.OperatingTime, ar.StoreUrl));
            Assert.Equal(("Olaya", "Riyadh", "Central", "Kiosk", "King Fahd Rd", "9-5", "u/en"), (en.Name, en.City, en.Region, en.Type, en.Address, en.OperatingTime, en.StoreUrl));
            // Coordinates and the pickup code are not language-specific and are copied as they
            // are.
            Assert.Equal((24.7m, 46.6m, "RUH1"), (ar.Latitude, ar.Longitude, ar.PickupLocationCode));
        }

        [Theory]
        [InlineData(ServiceLanguage.EN, "Offer", "Tag", "Saudi", "Egypt", "Roaming")]
        [InlineData(ServiceLanguage.AR, "عرض", "وسم", "سعودي", "مصر", "تجوال")]
        public void Reference_content_picks_the_language(ServiceLanguage language, string carousel, string tag, string nationality, string country, string service)
        {
            // The same carousel row in the theory's language; the image URL follows the language
            // as well.
            var banner = new MobileCarouselEntity(new CarouselEntity { Id = 1, TitleEN = "Offer", TitleAR = "عرض", ImageUrlEn = "i/en", ImageUrlAr = "i/ar" }, language);
            var tariff = new TariffDTO(new RoamingTariffGridView { Id = 2, ServiceEN = "Roaming", ServiceAR = "تجوال" }, language);

            Assert.Equal(carousel, banner.Title);
            Assert.Equal(language == ServiceLanguage.EN ? "i/en" : "i/ar", banner.ImageUrl);
            // Tags are built through the static FormTag rather than a constructor.
            Assert.Equal(tag, TagDetailsMobileView.FormTag(new Tag { Id = 3, NameEN = "Tag", NameAR = "وسم" }, language).Name);
            Assert.Equal(nationality, new NationalityDTO(new Nationality { NameEN = "Saudi", NameAR = "سعودي" }, language).Name);
            // The country takes its name from NameEN or NameAr.
            Assert.Equal(country, new ScreeningCountryDTO(new CountriesCode { NameEN = "Egypt", NameAr = "مصر", CountryCode = "EG" }, language).CountryName);
            Assert.Equal(service, tariff.Service);
        }

        [Fact]
        public void Offer_preview_without_a_description_in_the_language_is_still_sent()
        {
            var offer = new MobileOfferPreviewViewModel { Id = 4, TitleEN = "Offer", TitleAR = "عرض", DescriptionEN = "Half price", TeaserUrl = "t/4" };

            // Arabic is asked but only an English description exists.
            var json = JObject.Parse(JsonConvert.SerializeObject(new MobileOfferPreviewModel(offer, ServiceLanguage.AR)));

            // The preview is still serialized, with Description null rather than the English text.
            Assert.Equal(("عرض", JTokenType.Null), ((string)json["Title"], json["Description"].Type));
        }

        [Fact]
        public void Composed_values_of_tariffs_denominations_and_number_tiers()
        {
            // Padded country and price text, and no country id.
            var tariff = new TariffDTO(new RoamingTariffGridView { Id = 2, CountryEN = " UAE ", PriceEN = " 1.5 SAR/min ", CountryId = null, OperatorId = 9 }, ServiceLanguage.EN);
            // Text is trimmed, a null CountryId becomes 0, and OperatorId is copied.
            Assert.Equal(("UAE", "1.5 SAR/min", 0, 9), (tariff.Country, tariff.Price, tariff.CountryId, tariff.OperatorId));
            // A null row gives a DTO with default values instead of throwing.
            Assert.Equal(0, new TariffDTO(null, ServiceLanguage.EN).Id);

            var denomination = new RechargeDenominationMobileDTO(new RechargeDenomination { Id = 1, Denomination = 12.756m, ValidityEN = "30 days", ValidityAR = "30 يوم" }, ServiceLanguage.AR);
            // 12.756 is rounded to 12.76 for Denomination, Benefit comes out as the text 12, and
            // Validity follows Arabic.
            Assert.Equal((12.76m, "12", "30 يوم"), (denomination.Denomination, denomination.Benefit, denomination.Validity));

            var commitment = new Commitment { Id = 5, CommitmentDetails = "12 months", CommitmentDetailsAR = "12 شهر", CommitmentPeriod = 12 };
            // English picks CommitmentDetails.
            Assert.Equal("12 months", CommitmentDto.setValue(new Commitment { CommitmentDetails = "12 months" }, ServiceLanguage.EN).Terms);
            var ar = CommitmentDto.setValue(commitment, ServiceLanguage.AR);
            // Arabic picks CommitmentDetailsAR, and CommitmentPeriod becomes Duration.
            Assert.Equal((5, "12 شهر", 12), (ar.Id, ar.Terms, ar.Duration));
            // A null commitment maps to null.
            Assert.Null(CommitmentDto.setValue(null, ServiceLanguage.AR));
        }
    }
}
