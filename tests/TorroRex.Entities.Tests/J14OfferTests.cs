/*
 * Checks how offer data becomes promo offer entries for the app. A JSON reply with one offer in
 * each of three categories is deserialized, wrapped in OffersForYouDTO and passed to
 * PromoOffersDTO for each language. Separately, a promo plan view row is turned into a single
 * PromoOfferInfoDTO, covering the primary-plan, secondary-plan and code-only cases. PromoView
 * returns a new object on each call, so a test can change its copy without affecting the others.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.HuaweiModels;
using TorroRex.Entities.API.Models.PromoOffersModels;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J14: build personalised offers.
    public class J14OfferTests
    {
        /// <summary>
        /// Three categories with one offer each; only BOR carries benefit texts, and Validity is a
        /// count of days.
        /// </summary>
        private const string OffersReply = @"{
            ""BOR"": [ { ""Id"": ""B1"", ""NameEn"": ""Bonus"", ""NameAr"": ""مكافأة"", ""Price"": 20, ""Benefits"": ""2GB"", ""BenefitsAr"": ""٢ جيجا"", ""Validity"": 1, ""PlanId"": 11 } ],
            ""BTL"": [ { ""Id"": ""T1"", ""NameEn"": ""Discount"", ""NameAr"": ""خصم"", ""Price"": 35.5, ""Validity"": 7, ""PlanId"": 12 } ],
            ""MicroCharging"": [ { ""Id"": ""M1"", ""NameEn"": ""Mini"", ""NameAr"": ""صغير"", ""Price"": 1, ""Validity"": 3, ""PlanId"": 13 } ]
        }";

        [Fact]
        public void Offers_for_you_reply_becomes_english_promo_offers_in_category_order()
        {
            var reply = JsonConvert.DeserializeObject<OffersForYouResponse>(OffersReply);

            var promo = new PromoOffersDTO(new OffersForYouDTO(reply), ServiceLanguage.EN, daysLeftForNextOffer: 4);

            Assert.Equal(4, promo.DaysLeftForNextOffer);
            // Entries are expected in BOR, BTL, MicroCharging order, each tagged with its category
            // enum's byte value.
            Assert.Equal(new[] { "B1", "T1", "M1" }, promo.PromoOfferInfo.Select(o => o.OfferingId));
            Assert.Equal(new byte?[] { (byte)OffersForYouCategory.BOR, (byte)OffersForYouCategory.BTL, (byte)OffersForYouCategory.MicroCharging },
                promo.PromoOfferInfo.Select(o => o.OfferCategory));
            // A day count becomes text with a singular for one: 1 gives 1 Day, while 7 gives 7
            // Days.
            Assert.Equal(new[] { "1 Day", "7 Days", "3 Days" }, promo.PromoOfferInfo.Select(o => o.Validity));
            var first = promo.PromoOfferInfo[0];
            Assert.Equal(("Bonus", "2GB", 20m, 11, "B1"), (first.Title, first.Description, first.Price, first.PlanId, first.BaseOfferingId));
            // Every entry built from this reply is typed as a secondary plan.
            Assert.All(promo.PromoOfferInfo, o => Assert.Equal((byte)PromoOfferType.SecondaryPlan, o.PlanType));
        }

        [Fact]
        public void Arabic_offers_use_arabic_texts_social_offers_have_no_validity_and_no_offers_leave_the_list_null()
        {
            var reply = JsonConvert.DeserializeObject<OffersForYouResponse>(OffersReply);
            var arabic = new PromoOffersDTO(new OffersForYouDTO(reply), ServiceLanguage.AR).PromoOfferInfo[0];
            Assert.Equal(("مكافأة", "٢ جيجا", "1 يوم"), (arabic.Title, arabic.Description, arabic.Validity));

            // A Social-category offer gets no validity text even though it has Validity 5.
            var social = new PromoOfferInfoDTO(new OfferForYou { Validity = 5, MappedCategory = OffersForYouCategory.Social }, ServiceLanguage.EN);
            Assert.Null(social.Validity);

            // A reply whose only category is an empty array yields a null list rather than an
            // empty one, while the days-left value is still carried through.
            var none = new PromoOffersDTO(new OffersForYouDTO(new OffersForYouResponse { BOR = new OfferForYou[0] }), ServiceLanguage.EN, 9);
            Assert.Null(none.PromoOfferInfo);
            Assert.Equal(9, none.DaysLeftForNextOffer);
        }

        /// <summary>
        /// The row has both a primary and a secondary plan, with English texts on the primary side
        /// and Arabic on the secondary, so each language test reads the side it falls to.
        /// PrimaryDataSocialEN is empty and is expected to be left out of the benefits.
        /// </summary>
        private static PromoPlanDetailsView PromoView() => new PromoPlanDetailsView
        {
            PromoCode = "SAVE15",
            DiscountPercentage = 15.5m,
            PrimaryPlanId = 2, PrimaryOfferingId = "P100", PlanSuppOfferingId = "SUPP1",
            PrimaryPlanNameEN = "Flex 100", PrimaryPlanPrice = 100m,
            PrimaryValidityPeriod = 1, PrimaryValidityPeriodType = ValidityPeriodType.Month,
            PrimaryDataAllEN = "50GB", PrimaryDataSocialEN = "", PrimarySMSAmountEN = "100 SMS",
            SecondaryPlanId = 8, SecondaryOfferingId = "S20", SecondaryPlanNameAR = "إضافة", SecondaryPlanPrice = 20m,
            SecondaryValidityPeriod = 2, SecondaryValidityPeriodType = ValidityPeriodType.Weeks, SecondaryDataAllAR = "٥ جيجا"
        };

        [Fact]
        public void Promo_on_the_current_primary_plan_shows_the_discounted_and_original_price()
        {
            var offer = new PromoOfferInfoDTO(PromoView(), ServiceLanguage.EN, currentOfferingId: "P100");

            Assert.Equal("SAVE15", offer.PromoCode);
            // Price is the original minus the percentage: 100 less 15.5% is 84.50.
            Assert.Equal((84.50m, 100m), (offer.Price, offer.OriginalPrice));
            Assert.Equal(("Flex 100", "Enjoy 15.5% discount on Flex 100", "1 Month", "50GB, 100 SMS"),
                (offer.Title, offer.Description, offer.Validity, offer.Benefits));
            // PlanId and PlanType follow the primary plan, yet OfferingId is expected as the
            // secondary's S20.
            Assert.Equal((2, (byte?)PromoOfferType.PrimaryPlan, "S20"), (offer.PlanId, offer.PlanType, offer.OfferingId));
            // A currentOfferingId equal to PrimaryOfferingId marks the current plan and exposes
            // the supplementary offering id; a different id leaves both null.
            Assert.Equal((true, "SUPP1"), (offer.IsCurrentPrimaryPlan, offer.PlanSuppOfferingId));

            var other = new PromoOfferInfoDTO(PromoView(), ServiceLanguage.EN, currentOfferingId: "P200");
            Assert.Null(other.IsCurrentPrimaryPlan);
            Assert.Null(other.PlanSuppOfferingId);
        }

        [Fact]
        public void Promo_without_a_primary_plan_falls_back_to_the_secondary_and_without_either_keeps_only_the_code()
        {
            var view = PromoView();
            // Clearing only the primary plan id is enough to switch every field to the secondary
            // plan.
            view.PrimaryPlanId = null;

            var secondary = new PromoOfferInfoDTO(view, ServiceLanguage.AR);

            // 20 less 15.5% is 16.90, with the original 20 kept alongside.
            Assert.Equal((16.90m, 20m), (secondary.Price, secondary.OriginalPrice));
            Assert.Equal((8, (byte?)PromoOfferType.SecondaryPlan, "S20"), (secondary.PlanId, secondary.PlanType, secondary.OfferingId));
            // Validity is expected as the count followed by an Arabic unit word, taken from the
            // secondary's Weeks period type.
            Assert.Equal(("إضافة", "استمتع بخصم 15.5% على إضافة", "2 اسابيع", "٥ جيجا"),
                (secondary.Title, secondary.Description, secondary.Validity, secondary.Benefits));

            // With no primary plan id and no secondary offering id, only the promo code remains:
            // no offering id, no plan type and a zero price.
            view.SecondaryOfferingId = null;
            var bare = new PromoOfferInfoDTO(view, ServiceLanguage.EN);
            Assert.Equal(("SAVE15", null, 0m, null), (bare.PromoCode, bare.OfferingId, bare.Price, bare.PlanType));
        }
    }
}
