/*
 * Tests how entity and view rows become the mobile profile, the token and admin claim models, the
 * interest lists and the secondary line responses. Most mappings pick a language, fall back from a
 * blank Arabic name to English, or derive flags from a plan, a status or a nationality type. The
 * helpers build one grid row and one mobile profile from it, so each test varies only the status,
 * the nationality type or the plan.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroRex.Entities.API.Models.Auth;
using TorroRex.Entities.API.Models.Auth.Open;
using TorroRex.Entities.API.Models.ClientModels;
using TorroRex.Entities.API.Models.ClientModels.Mobile;
using TorroRex.Entities.API.Models.SecondaryLineModels;
using TorroRex.Entities.API.Models.UserModels;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using Xunit;
using ProfileType = TorroRex.Entities.Enums.Customer.ProfileType;

namespace TorroRex.Entities.Tests
{
    // J19: present the client profile, tokens and admin identity.
    public class J19ProfileIdentityTests
    {
        /// <summary>
        /// Grid row with a blank Arabic last name and two different phone numbers, so tests can
        /// tell which column a profile shows.
        /// </summary>
        private static ClientProfileGridView GridRow(ClientStatus status) => new ClientProfileGridView
        {
            Id = 7, FirstName = "Sara", LastName = "Ali", FirstNameAR = "سارة", LastNameAR = "  ",
            NationalityNameEN = "Saudi", NationalityNameAR = "سعودي", Status = status,
            PhoneNumber = "0555000111", RdbPhoneNumber = "501234567",
            Email = "sara@example.com", Password = "hash", CommitmentId = 3
        };

        /// <summary>
        /// Builds the profile in Arabic, with eSIM, as a blue user and with MBB as the requested
        /// profile type. nationalityType decides whether MBB is kept.
        /// </summary>
        private static ClientProfileMobile FromGrid(ClientProfileGridView row, int? nationalityType, PrimaryPlan plan = null) =>
            new ClientProfileMobile(row, plan, "12", ServiceLanguage.AR, SimType.eSIM, CurrentLineRelationship.Primary,
                null, isBlueUser: true, enableAds: false, profileType: (byte)ProfileType.MBB, NationalityType: nationalityType);

        [Fact]
        public void Grid_profile_of_an_active_client_in_Arabic()
        {
            // Plan with one SIM, no junior allowance and the junior flag set.
            var plan = new PrimaryPlan { SimCount = 1, AllowedJuniorCount = 0, IsJuniorPlan = true, PaymentType = PaymentType.Postpaid };

            var profile = FromGrid(GridRow(ClientStatus.Active), (int)NationalityTypes.Local, plan);

            // For an active client the profile shows the RdbPhoneNumber value.
            Assert.Equal("501234567", profile.PhoneNumber);
            Assert.Equal("سارة", profile.FirstName);
            Assert.Equal("Ali", profile.LastName); // blank Arabic name falls back to English
            Assert.Equal("سعودي", profile.Nationality);
            Assert.Equal((byte)ProfileType.MBB, profile.ProfileType);
            // A password is set, so the profile counts as completed.
            Assert.True(profile.IsProfileCompleted);
            // SimCount 1 gives an extra SIM here, while SimCount 0 gives none in a later test.
            // AllowedJuniorCount 0 gives no blue junior even though IsJuniorPlan is set.
            Assert.True(profile.DoesPlanHaveExtraSim);
            Assert.False(profile.DoesPlanHaveBlueJunior);
            // CommitmentId 3 marks the client as having a commitment.
            Assert.True(profile.HasCommitment);
            Assert.Equal(0, profile.LastBlueJuniorOrderId);
            Assert.Equal((int)SimType.eSIM, profile.SimType);
            Assert.Equal(PaymentType.Postpaid, profile.PaymentType);
        }

        [Fact]
        public void Only_an_active_client_shows_the_line_number_from_the_view()
        {
            Assert.Equal("501234567", FromGrid(GridRow(ClientStatus.Active), 1).PhoneNumber);
            // Any other status, here AwaitingDelivery, shows the PhoneNumber column instead.
            Assert.Equal("0555000111", FromGrid(GridRow(ClientStatus.AwaitingDelivery), 1).PhoneNumber);
        }

        // The grid form keeps the profile type only for Local (1) and NonGCCExpats (2); the entity
        // form makes a guest of any client whose NationalityType is set to another value.
        [Theory]
        [InlineData(1, ProfileType.MBB, ProfileType.MBB)]
        [InlineData(2, ProfileType.MBB, ProfileType.MBB)]
        [InlineData(5, ProfileType.Guest, ProfileType.Guest)]
        [InlineData(null, ProfileType.Guest, ProfileType.MBB)]
        public void Profile_type_follows_the_nationality_type(int? nationalityType, ProfileType fromGrid, ProfileType fromClient)
        {
            // Grid form: a null nationality type also yields Guest.
            Assert.Equal((byte)fromGrid, FromGrid(GridRow(ClientStatus.Active), nationalityType).ProfileType);

            // Entity form: a null NationalityType keeps the MBB that was passed in.
            var client = new Client { Id = 7, NationalityType = (byte?)nationalityType, Email = "a@b.co" };
            var profile = new ClientProfileMobile(client, null, null, null, null, null, ServiceLanguage.EN, null, false,
                CurrentLineRelationship.Primary, null, (byte)ProfileType.MBB);
            Assert.Equal((byte)fromClient, profile.ProfileType);
        }

        [Fact]
        public void Client_profile_without_plan_or_nationality_leaves_them_empty()
        {
            var client = new Client { Id = 9, FirstName = "Omar", FirstNameAR = "عمر", Email = "o@b.co", Password = null };
            var nationality = new Nationality { NameEN = "Saudi", NameAR = "سعودي", SematiNationalityId = 113 };

            // No plan and no nationality, with Arabic language: the Arabic first name is shown,
            // plan-based fields stay null or false, and SematiNationalityId is 0.
            var bare = new ClientProfileMobile(client, null, null, "hint", 4, null, ServiceLanguage.AR, null, true,
                CurrentLineRelationship.Secondary, null);
            // English language gives the English first name, and the nationality name and id come
            // from the Nationality passed in.
            var full = new ClientProfileMobile(client, new PrimaryPlan { SimCount = 0, IsBlue = true }, nationality, "hint", 4, null,
                ServiceLanguage.EN, SimType.eSIM, true, CurrentLineRelationship.Secondary, null);

            Assert.Equal("عمر", bare.FirstName);
            Assert.Null(bare.Nationality);
            Assert.Equal(0, bare.SematiNationalityId);
            Assert.Null(bare.PaymentType);
            Assert.False(bare.DoesPlanHaveExtraSim);
            Assert.Null(bare.IsBlueUser);
            Assert.Null(bare.SimType);
            Assert.False(bare.IsProfileCompleted); // no password yet
            Assert.Equal("Omar", full.FirstName);
            Assert.Equal("Saudi", full.Nationality);
            Assert.Equal(113, full.SematiNationalityId);
            Assert.True(full.IsBlueUser);
        }

        [Fact]
        public void Session_tokens_and_api_keys_expose_only_what_is_asked()
        {
            // Expires is serialized as Unix seconds rather than as a date string.
            var apiToken = new SessionToken { Token = "key", Started = new DateTime(2024, 1, 1), Expires = new DateTime(2025, 1, 1) };
            // The key itself is hidden unless exposeKey is true.
            Assert.Null(new ApiKeyModel(apiToken).ApiKey);
            Assert.Equal(1735689600L, (long)JObject.Parse(JsonConvert.SerializeObject(new ApiKeyModel(apiToken)))["Expires"]);
            Assert.Equal("key", new ApiKeyModel(apiToken, exposeKey: true).ApiKey);

            // Each claim's type becomes a permission, in input order, and the model is typed
            // Admin.
            var claims = new[] { new UserClaim { ClaimType = AdminClaimType.ClientsView }, new UserClaim { ClaimType = AdminClaimType.StoresView } };
            var admin = new AdminClaimModel(claims);
            Assert.Equal(SessionTokenType.Admin, admin.Type);
            Assert.Equal(new[] { AdminClaimType.ClientsView, AdminClaimType.StoresView }, admin.Permissions);
        }

        [Fact]
        public void Administrator_details_are_cleaned_in_place()
        {
            // Names with punctuation and a formatted phone number; CleanDetails rewrites these
            // fields on the view itself.
            var user = new User { Id = 3, FirstName = "Abdul-Rahman!", LastName = "Al-Saud.", PhoneNumber = "+966 (50) 123-4567", Email = "a@b.co", IsApiUser = true };
            var view = AdministratorDetailView.FromUserAndClaims(user, new[] { new UserClaim { ClaimType = AdminClaimType.PlansView } });

            view.CleanDetails();

            // Hyphens and trailing punctuation are removed from the first and last names.
            Assert.Equal("AbdulRahman", view.FirstName);
            Assert.Equal("AlSaud", view.LastName);
            // Plus sign, spaces, parentheses and dashes are dropped, leaving only the digits.
            Assert.Equal("966501234567", view.PhoneNumber);
            // Cleaning leaves the permission list alone.
            Assert.Equal(new[] { AdminClaimType.PlansView }, view.Permissions);
        }

        [Fact]
        public void Interests_are_marked_selected_and_shown_in_the_language()
        {
            var interests = new[]
            {
                new Interest { Id = 1, EnglishName = "Sport", ArabicName = "رياضة", ImageEN = "s.en", ImageAR = "s.ar" },
                new Interest { Id = 2, EnglishName = "Music", ArabicName = "موسيقى", ImageEN = "m.en", ImageAR = "m.ar" }
            };
            // Only interest 2 is selected, by client 7.
            var selected = new[] { new ClientInterestsView { Id = 2, ClientId = 7 } };

            // With a selection list, each interest is marked selected when its id matches, and its
            // title and image follow the language.
            var ar = ClientInterestsMobile.FromInterestList(interests, selected, ServiceLanguage.AR).Interests.ToList();
            // Without a selection list nothing is selected; English takes EnglishName and ImageEN.
            var en = ClientInterestsMobile.FromInterestList(new[] { new ClientIntrestViewMobile { Id = 5, EnglishName = "Games", ArabicName = "ألعاب", ImageEN = "g.en" } }, ServiceLanguage.EN).Interests.Single();

            Assert.Equal(new[] { false, true }, ar.Select(i => i.IsSelected));
            Assert.Equal(new[] { "رياضة", "موسيقى" }, ar.Select(i => i.Title));
            Assert.Equal("m.ar", ar[1].ImageUrl);
            Assert.Equal(("Games", "g.en", false), (en.Title, en.ImageUrl, en.IsSelected));
        }

        [Theory]
        [InlineData("501234567", BrireroSimType.VoiceSim)]
        [InlineData("811234567", BrireroSimType.DataSim)]
        public void Secondary_line_sim_type_comes_from_the_first_digit(string msisdn, BrireroSimType expected)
        {
            // First digit 5 gives a voice SIM and 8 a data SIM.
            var line = new SecondaryLineResponse(new SecondaryLine { Id = 1, SecondaryMSISDN = msisdn, NickName = "Kid", IsDefault = true });

            Assert.Equal(expected, line.SimType);
            // IsDefault does not make the secondary line primary.
            Assert.False(line.IsPrimary);
        }
    }
}
