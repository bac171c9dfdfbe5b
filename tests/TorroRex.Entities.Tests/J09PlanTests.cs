/*
 * Tests that check how plan records become the views sent to the mobile app and the admin panel.
 * Nearly every test builds its source record from the shared Row helper, so changing a default
 * there changes what several tests expect. The app views are built with a language (EN or AR) and
 * the tests expect one localized value where the source record holds both texts. The admin views
 * are expected to keep both language texts and to pass the source objects through unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroRex.Entities.API.Models.PlanModels;
using TorroRex.Entities.API.Models.PlanModels.Categories;
using TorroRex.Entities.API.Models.PlanModels.Mobile;
using TorroRex.Entities.API.Models.PlanModels.PrimaryPlans;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using TorroRex.Entities.Enums.Plan;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J9: present plans to the app and the admin panel.
    public class J09PlanTests
    {
        /// <summary>
        /// Builds one secondary plan row with both language texts filled. Only the plan type, main
        /// benefit and validity come from the arguments, so each test can vary those and still
        /// assert on the shared texts. VoiceOffNetEN holds two comma-separated names and
        /// VoiceOffNetAR holds one, which the tests read back as social media item lists.
        /// </summary>
        private static SecondaryPlanGridView Row(PlanType type = PlanType.Local, string mainBenefitEN = "10GB",
            ValidityPeriodType? periodType = ValidityPeriodType.Months, int? period = 1) => new SecondaryPlanGridView
        {
            Id = 7, OfferingId = "OFF7", PlanTagId = 3, PlanTagNameEN = "Data", PlanTagNameAR = "بيانات",
            PlanType = type, Price = 100m, MainBenefitEN = mainBenefitEN, MainBenefitAR = "١٠ جيجا",
            ValidityPeriodType = periodType, ValidityPeriod = period,
            DisplayNameEN = "Data 10", DisplayNameAR = "بيانات ١٠",
            VoiceOffNetEN = "WhatsApp,Snapchat", VoiceOffNetAR = "واتساب",
            DataAllEN = "10 GB", DataAllAR = "١٠ جيجا", CountryEN = "Egypt", CountryAR = "مصر",
            AdditionalBenefitEN = "*123#", AdditionalBenefitAR = "*١٢٣#"
        };

        [Fact]
        public void Addon_is_shown_to_the_app_in_english_with_its_categories()
        {
            // Two category tags with ids 4 and 9; the addon is expected to keep their ids in this
            // order as CategoryIdList.
            var categories = new[] { new PlanCategoryTagView { PlanCategoryId = 4 }, new PlanCategoryTagView { PlanCategoryId = 9 } };

            var addon = new AddonsMobile(Row(), categories, ServiceLanguage.EN);

            Assert.Equal("Data", addon.PlanTagName);
            Assert.Equal("Data 10", addon.DisplayName);
            Assert.Equal("Months", addon.ValidityPeriodType);
            // One period of type Months is expected to count as 30 days, the same factor the
            // Validity_is_counted_in_days theory checks.
            Assert.Equal(30, addon.ValidityPeriodInDays);
            Assert.Equal(new[] { "WhatsApp", "Snapchat" }, addon.SocialMediaItems);
            // The six plan detail entries are expected in this fixed order, with the DataAll entry
            // first, so the tests can read PlanDetails[0] as the data amount.
            Assert.Equal(new[] { "DataAll", "DataSocial", "VoiceOnNet", "SMSAmount", "GigaCoins", "VoiceInternational" },
                addon.PlanDetails.Select(d => d.Name));
            Assert.Equal("10 GB", addon.PlanDetails[0].Value);
            Assert.Equal(new[] { 4, 9 }, addon.CategoryIdList);
            // A null category list is expected to give an empty CategoryIdList rather than null.
            Assert.Empty(new AddonsMobile(Row(), null, ServiceLanguage.EN).CategoryIdList);
        }

        /// <summary>
        /// Month and Months count 30 days a period and Week and Weeks count 7. Days and a missing
        /// type count the period as days, so null with period 5 gives 5.
        /// </summary>
        [Theory]
        [InlineData(ValidityPeriodType.Month, 1, 30)]
        [InlineData(ValidityPeriodType.Months, 3, 90)]
        [InlineData(ValidityPeriodType.Week, 1, 7)]
        [InlineData(ValidityPeriodType.Weeks, 2, 14)]
        [InlineData(ValidityPeriodType.Days, 5, 5)]
        [InlineData(null, 5, 5)]
        public void Validity_is_counted_in_days(ValidityPeriodType? type, int period, int days)
        {
            Assert.Equal(days, new PlansMobile(Row(periodType: type, period: period), ServiceLanguage.EN).ValidityPeriodInDays);
        }

        /// <summary>
        /// Only a DataPlan gets a data amount. A main benefit that starts with a number gives that
        /// number ("10GB" gives 10). A text with a word before the number, or a null text, gives
        /// 99999. A non-data plan gives null even when its text starts with a number.
        /// </summary>
        [Theory]
        [InlineData(PlanType.DataPlan, "10GB", 10)]
        [InlineData(PlanType.DataPlan, "Up to 10GB", 99999)]
        [InlineData(PlanType.DataPlan, null, 99999)]
        [InlineData(PlanType.Local, "10GB", null)]
        public void Data_amount_is_read_from_the_leading_number_of_a_data_plan(PlanType type, string mainBenefit, int? amount)
        {
            Assert.Equal(amount, new PlansMobile(Row(type, mainBenefit), ServiceLanguage.AR).DataAmount);
        }

        [Fact]
        public void Arabic_roaming_plan_takes_arabic_texts_and_shows_its_fee_with_vat()
        {
            // With Arabic chosen, every localized field is expected to take its AR text, including
            // the validity type name for Months.
            var roaming = new RoamingPlansMobile(Row(PlanType.Roaming), ServiceLanguage.AR);

            Assert.Equal("بيانات", roaming.PlanTagName);
            Assert.Equal("بيانات ١٠", roaming.DisplayName);
            Assert.Equal("شهر", roaming.ValidityPeriodType);
            Assert.Equal(new[] { "واتساب" }, roaming.SocialMediaItems);
            Assert.Equal("DataAll", roaming.PlanDetails[0].Name);
            Assert.Equal("١٠ جيجا", roaming.PlanDetails[0].Value);
            Assert.Equal("مصر", roaming.Country);
            Assert.Equal("*١٢٣#", roaming.ActivationCode);
            Assert.Equal(100m, roaming.Price);
            // The fee is the price plus 15 percent, so a price of 100 gives 115 while Price itself
            // stays 100.
            Assert.Equal(115m, roaming.SubscriptionFees);
        }

        [Fact]
        public void Primary_plan_shows_localized_validity_and_offers_esim_to_regular_users()
        {
            // The plan itself has HasESim false, so the HasESim asserts below depend only on the
            // regularUser argument.
            var plan = new PrimaryPlan
            {
                Id = 2, Price = 50m, ValidityPeriod = ValidityPeriodType.Month, DisplayNameEN = "Flex", DisplayNameAR = "فليكس",
                DataAllEN = "Unlimited", DataAllAR = "غير محدود", VoiceOffNetEN = "X,TikTok", HasESim = false
            };

            var english = new PrimaryPlanMobile(plan, ServiceLanguage.EN, regularUser: true, isCurrentPlan: true);
            var arabic = new PrimaryPlanMobile(plan, ServiceLanguage.AR, regularUser: false);

            Assert.Equal(("Month", "Flex", "Unlimited"), (english.ValidityPeriod, english.DisplayName, english.PlanDetails[0].Value));
            Assert.Equal(("شهر", "فليكس", "غير محدود"), (arabic.ValidityPeriod, arabic.DisplayName, arabic.PlanDetails[0].Value));
            Assert.Equal(new[] { "X", "TikTok" }, arabic.SocialMediaItems);
            // HasESim is expected to follow regularUser, here true even though the plan says
            // false. It is false for a non-regular user and false when the plan is null.
            Assert.True(english.HasESim);
            Assert.False(arabic.HasESim);
            Assert.True(english.IsCurrentPlan);
            // IsCurrentPlan is expected to default to false when the argument is left out.
            Assert.False(arabic.IsCurrentPlan);
            Assert.False(new PrimaryPlanMobile(null, ServiceLanguage.EN, regularUser: true).HasESim);
        }

        /// <summary>
        /// A null expiry and a past expiry both count as expired. Only an expiry in the future
        /// counts as active.
        /// </summary>
        [Theory]
        [InlineData(null, true)]
        [InlineData(-1, true)]
        [InlineData(1, false)]
        public void Subscription_without_a_future_expiry_counts_as_expired(int? daysFromNow, bool expired)
        {
            var plan = new PrimaryPlan { Id = 2, DisplayNameEN = "Flex", DisplayNameAR = "فليكس" };
            // The expiry is set relative to the current local time, so the one-day offsets keep
            // the result stable whenever the test runs.
            DateTime? expiry = daysFromNow == null ? null : DateTime.Now.AddDays(daysFromNow.Value);

            var detail = new PrimaryPlanSubscribtionDetail(plan, expiry, ServiceLanguage.AR);

            Assert.Equal(expired, detail.IsExpired);
            Assert.Equal("فليكس", detail.PrimaryPlanName);
            // A set expiry is expected to serialize as a JSON integer and a missing one as JSON
            // null.
            Assert.Equal(expiry == null ? JTokenType.Null : JTokenType.Integer, JObject.Parse(JsonConvert.SerializeObject(detail))["ExpiryDate"].Type);
        }

        [Fact]
        public void Admin_views_keep_each_language_and_every_secondary_plan_field()
        {
            // The admin grid is expected to keep both language names side by side instead of
            // picking one.
            var grid = new PrimaryPlanGridView(new PrimaryPlan { DisplayNameEN = "Flex", DisplayNameAR = "فليكس" });
            Assert.Equal(("Flex", "فليكس"), (grid.NameEN, grid.NameAR));

            var tags = new[] { Row() };
            var dto = new SecondaryPlanDTO(new SecondaryPlan
            {
                Id = 7, AutoPaymentEN = "Renews monthly", AutoPaymentAR = "يتجدد شهريا", PaymentType = PaymentType.Postpaid,
                WithRouter = true, RouterImageId = 12, RouterImageUrl = "https://cdn.example/router.png", RouterSpecification = "5G CPE"
            }, tags);

            // Assert.Same checks that the DTO keeps the very list instance it was given, not a
            // copy.
            Assert.Same(tags, dto.PlanTagList);
            Assert.Equal(("Renews monthly", "يتجدد شهريا"), (dto.AutoPaymentEN, dto.AutoPaymentAR));
            Assert.Equal(PaymentType.Postpaid, dto.PaymentType);
            Assert.True(dto.WithRouter);
            Assert.Equal((12, "https://cdn.example/router.png", "5G CPE"), (dto.RouterImageId, dto.RouterImageUrl, dto.RouterSpecification));
        }
    }
}
