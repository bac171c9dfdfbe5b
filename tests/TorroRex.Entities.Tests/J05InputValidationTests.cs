/*
 * Drives the request models' own cleanup and validation methods and the custom validation
 * attributes, checking each rejected input by the KSAException code it raises. Registration tests
 * call CleanUpInputs before ValidateMobileUserInputs, because validation checks the cleaned
 * values. Attribute tests run the DataAnnotations Validator through the Validate helper, which
 * collects ordinary failures in a results list. SixDigitPINAttribute throws instead of reporting.
 * Two nested request classes give RequiredIfPrimaryPlanAttribute a model with and without the
 * PlanType property it looks up.
 */
using System.ComponentModel.DataAnnotations;
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Models.Auth.Mobile;
using TorroRex.Entities.API.Models.BenefitModels.Mobile;
using TorroRex.Entities.API.Models.ContactUsModels.Requests;
using TorroRex.Entities.API.Models.SecurityPINModels;
using TorroRex.Entities.Attributes;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J5: request models clean and check their own inputs; failures are KSAException codes.
    public class J05InputValidationTests
    {
        /// <summary>
        /// A valid registration wrapped in noise (padded id and email, a spaced +966 phone, markup
        /// in the OTP and the name), so cleanup has something to remove.
        /// </summary>
        private static RegistrationMobile Registration() => new RegistrationMobile
        {
            NationalityId = " 1012345678 ",
            NationalityType = (byte)IdType.Citizen,
            Nationality = 56,
            PhoneNumber = "+966 50 123 4567",
            Email = " ali@example.com ",
            Password = "Secret#1",
            ConfirmPassword = "Secret#1",
            OtpCode = "1234<script>alert(1)</script>",
            FullName = "  <b>Ali</b> Saleh "
        };

        [Fact]
        public void Registration_is_cleaned_then_passes_validation()
        {
            var registration = Registration();

            registration.CleanUpInputs();
            RegistrationMobile.ValidateMobileUserInputs(registration);

            // Cleanup trims, and reduces the phone to its nine-digit local form. The OTP loses the
            // script element together with its content, while the name keeps the text inside the
            // bold tags and loses only the tags and the extra spaces.
            Assert.Equal("1012345678", registration.NationalityId);
            Assert.Equal("501234567", registration.PhoneNumber);
            Assert.Equal("ali@example.com", registration.Email);
            Assert.Equal("Ali Saleh", registration.FullName);
            Assert.Equal("1234", registration.OtpCode);
        }

        [Theory]
        [InlineData(" ", 56, (byte)IdType.Citizen, "0501234567", "a@b.co", "p", KSAExceptionCode.Main.Client_Validation_NationalIdRequired)]
        [InlineData("1012345678", 12, (byte)IdType.Citizen, "0501234567", "a@b.co", "p", KSAExceptionCode.Main.Client_Validation_NationalIdNotSaudi)]
        [InlineData("2012345678", 56, (byte)IdType.Resident, "0501234567", "a@b.co", "p", KSAExceptionCode.Main.Client_Validation_ResidentIdSaudi)]
        [InlineData("2012345678", 12, (byte)IdType.Resident, "0501234567", "a@b", "p", KSAExceptionCode.Main.Client_Validation_InvalidEmail)]
        [InlineData("2012345678", 12, null, null, "a@b.co", "p", KSAExceptionCode.Main.Client_Validation_InvalidPhoneNumberRequired)]
        [InlineData("2012345678", 12, (byte)IdType.Resident, "0112345678", "a@b.co", "p", KSAExceptionCode.Main.Client_Validation_InvalidPhoneNumber)]
        [InlineData("2012345678", 12, (byte)IdType.Resident, "0501234567", "", "P", KSAExceptionCode.Main.General_PasswordNotMatching)]
        public void Registration_rules_report_their_own_code(string id, int nationality, byte? idType, string phone, string email, string confirm, KSAExceptionCode.Main code)
        {
            var registration = new RegistrationMobile
            {
                NationalityId = id, Nationality = nationality, NationalityType = idType,
                PhoneNumber = phone, Email = email, Password = "p", ConfirmPassword = confirm
            };
            registration.CleanUpInputs();

            var ex = Assert.Throws<KSAException>(() => RegistrationMobile.ValidateMobileUserInputs(registration));
            Assert.Equal(code, ex.Code);
        }

        [Fact]
        public void A_visitor_may_register_without_a_phone_number()
        {
            var registration = Registration();
            // A visitor id and type with a non-Saudi nationality makes the phone optional, and the
            // null number stays null through cleanup.
            registration.NationalityId = "3012345678";
            registration.NationalityType = (byte)IdType.Visitor;
            registration.Nationality = 12;
            registration.PhoneNumber = null;
            registration.CleanUpInputs();

            RegistrationMobile.ValidateMobileUserInputs(registration);
            Assert.Null(registration.PhoneNumber);
        }

        [Fact]
        public void Email_and_phone_requests_reject_blank_values()
        {
            new EmailVerify { Email = "ali@example.com" }.ValidateEmail();
            // A blank email raises the top-level Client_Validation_InvalidEmail code, not the Main
            // one used by registration.
            Assert.Equal(KSAExceptionCode.Client_Validation_InvalidEmail,
                Assert.Throws<KSAException>(() => new EmailVerify { Email = " " }.ValidateEmail()).Code);

            // Cleanup turns the 00966 prefix, spaces and dashes into the same nine-digit form as
            // +966.
            var phone = new PhoneNumberMobile { PhoneNumber = "00966 50-123-4567" };
            phone.CleanUpInputs();
            phone.ValidateNumber();
            Assert.Equal("501234567", phone.PhoneNumber);

            // A bare country code cleans to nothing usable, so ValidateNumber raises
            // Invitation_InvalidNumber.
            var countryCodeOnly = new PhoneNumberMobile { PhoneNumber = "+966" };
            countryCodeOnly.CleanUpInputs();
            Assert.Equal(KSAExceptionCode.Invitation_InvalidNumber,
                Assert.Throws<KSAException>(() => countryCodeOnly.ValidateNumber()).Code);
        }

        [Fact]
        public void Contact_us_request_needs_every_field_filled()
        {
            var request = new CreateContactUsRequest
            {
                GuestName = "Ali", EmailAddress = "ali@example.com", PhoneNumber = "0501234567", Subject = "SIM", Query = "No signal"
            };
            Assert.True(request.IsValid());

            request.Query = "  ";
            // A field of only spaces counts as empty, so IsValid fails.
            Assert.False(request.IsValid());
        }

        [Fact]
        public void Only_a_tangible_benefit_needs_and_keeps_a_delivery_address()
        {
            // For a tangible benefit a non-blank address is kept as sent and a blank one raises
            // RegDeliveryAddressEmpty. For a voucher the address is cleared to null.
            var tangible = new RedeemBenefitAddMobile { BenefitId = 1, DeliveryAddress = "Riyadh, Olaya St 1" };
            tangible.ValidateDeliveryAddressByType(BenefitType.Tangible);
            Assert.Equal("Riyadh, Olaya St 1", tangible.DeliveryAddress);

            var missing = new RedeemBenefitAddMobile { BenefitId = 1, DeliveryAddress = " " };
            Assert.Equal(KSAExceptionCode.Benefit.RegDeliveryAddressEmpty,
                Assert.Throws<KSAException>(() => missing.ValidateDeliveryAddressByType(BenefitType.Tangible)).Code);

            var voucher = new RedeemBenefitAddMobile { BenefitId = 2, DeliveryAddress = "Riyadh" };
            voucher.ValidateDeliveryAddressByType(BenefitType.Voucher);
            Assert.Null(voucher.DeliveryAddress);
        }

        /// <summary>
        /// Runs every attribute on every property and appends failures to results. Callers reuse
        /// one list, so a later Single check needs earlier calls to have added nothing.
        /// </summary>
        private static bool Validate(object model, List<ValidationResult> results)
        {
            return Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        }

        [Fact]
        public void Six_digit_pin_passes_six_ascii_digits_and_throws_otherwise()
        {
            var results = new List<ValidationResult>();
            // Six ASCII digits pass, including a leading zero.
            Assert.True(Validate(new SecurityPINRequestModel { PIN = "012345" }, results));

            // Five digits and six Arabic-Indic digits both throw PINShouldBe6Digits from the
            // attribute; neither returns a failed result.
            foreach (var pin in new[] { "12345", "١٢٣٤٥٦" })
            {
                var ex = Assert.Throws<KSAException>(() => Validate(new GuestSecurityPINRequest { PIN = pin, MSISDN = "501234567" }, results));
                Assert.Equal(KSAExceptionCode.SecurityPIN.PINShouldBe6Digits, ex.Code);
            }

            // A missing PIN fails [Required], which stops the PIN check from running on null.
            Assert.False(Validate(new SecurityPINRequestModel(), results));
            // The single entry names PIN, so [Required] alone reported the null.
            Assert.Equal(nameof(SecurityPINRequestModel.PIN), Assert.Single(results).MemberNames.Single());
            // MVC runs each attribute on its own, so the PIN check also meets the null.
            Assert.Equal(KSAExceptionCode.SecurityPIN.PINShouldBe6Digits,
                Assert.Throws<KSAException>(() => new SixDigitPINAttribute().IsValid(null)).Code);
        }

        /// <summary>
        /// Gives RequiredIfPrimaryPlanAttribute a PlanType to read; RequestWithoutPlanType below
        /// lacks it.
        /// </summary>
        public class PromoPlanRequest
        {
            public PromoCodePlanType PlanType { get; set; }

            [RequiredIfPrimaryPlan]
            public string DiscountedOfferId { get; set; }
        }

        public class RequestWithoutPlanType
        {
            [RequiredIfPrimaryPlan]
            public string DiscountedOfferId { get; set; }
        }

        [Fact]
        public void Offer_is_required_only_for_a_primary_plan()
        {
            var results = new List<ValidationResult>();
            Assert.True(Validate(new PromoPlanRequest { PlanType = PromoCodePlanType.Secondary }, results));
            Assert.True(Validate(new PromoPlanRequest { PlanType = PromoCodePlanType.Primary, DiscountedOfferId = "OFF-1" }, results));

            // An offer of only spaces counts as missing and yields one result bound to
            // DiscountedOfferId.
            Assert.False(Validate(new PromoPlanRequest { PlanType = PromoCodePlanType.Primary, DiscountedOfferId = " " }, results));
            var error = Assert.Single(results);
            Assert.Equal("DiscountedOfferId is required when Plan Type is Primary.", error.ErrorMessage);
            Assert.Equal("DiscountedOfferId", error.MemberNames.Single());

            results.Clear();
            // Without a PlanType property the attribute reports "Unknown property: PlanType" as a
            // failure; it neither passes nor throws.
            Assert.False(Validate(new RequestWithoutPlanType { DiscountedOfferId = "OFF-1" }, results));
            Assert.Equal("Unknown property: PlanType", Assert.Single(results).ErrorMessage);
        }
    }
}
