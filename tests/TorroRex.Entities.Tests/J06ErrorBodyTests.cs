/*
 * Checks that ErrorResponseModelDTO builds one error body shape from three sources. A KSAException
 * keeps its numeric code and takes its text in the requested language. Any other exception becomes
 * code 99999 with a generic text, so its own message is not echoed. A ModelStateDictionary becomes
 * code 1000: an introduction followed by the first message of each invalid field.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding;
using TorroRex.Common.Exceptions;
using TorroRex.Entities.API.Base;
using TorroRex.Entities.Enums;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J6: the uniform error body, built from an exception or from model state, in English or Arabic.
    public class J06ErrorBodyTests
    {
        [Fact]
        public void KSAException_gives_its_code_number_and_the_text_in_the_asked_language()
        {
            var ex = new KSAException(KSAExceptionCode.Benefit.RegDeliveryAddressEmpty);

            var english = new ErrorResponseModelDTO(ex, ServiceLanguage.EN);
            var arabic = new ErrorResponseModelDTO(ex, ServiceLanguage.AR);

            // RegDeliveryAddressEmpty carries 4002 in both languages; only the text changes with
            // ServiceLanguage.
            Assert.Equal(4002, english.ErrorCode);
            Assert.Equal("A delivery address is required for this benefit.", english.Message);
            Assert.Equal(4002, arabic.ErrorCode);
            Assert.Equal("عنوان التوصيل مطلوب لهذه الميزة.", arabic.Message);
        }

        [Fact]
        public void Any_other_exception_is_hidden_behind_99999_and_a_generic_text()
        {
            // The exception message names a server, and the body must not repeat it.
            var english = new ErrorResponseModelDTO(new InvalidOperationException("SQL timeout on server db-01"), ServiceLanguage.EN);
            var arabic = new ErrorResponseModelDTO(new InvalidOperationException("SQL timeout on server db-01"), ServiceLanguage.AR);

            Assert.Equal(99999, english.ErrorCode);
            Assert.Equal("Oops! Something went wrong.", english.Message);
            Assert.Equal(99999, arabic.ErrorCode);
            Assert.Equal("عذرًا! حصل خطأ ما", arabic.Message);
        }

        [Fact]
        public void Model_state_lists_the_first_error_of_each_invalid_field_under_InvalidInput()
        {
            var modelState = new ModelStateDictionary();
            // Email has two errors and only the first is reported. FullName is marked valid, so it
            // is left out.
            modelState.AddModelError("Email", "The Email field is required.");
            modelState.AddModelError("Email", "The Email field is not a valid e-mail address.");
            modelState.AddModelError("PIN", "The PIN must be exactly 6 digits.");
            modelState.SetModelValue("FullName", "Ali", "Ali");
            modelState.MarkFieldValid("FullName");

            var english = new ErrorResponseModelDTO(modelState, ServiceLanguage.EN);
            var arabic = new ErrorResponseModelDTO(modelState, ServiceLanguage.AR);

            Assert.Equal(1000, english.ErrorCode);
            // Model state keeps its own key order, so either order of the two fields is accepted.
            const string intro = "The request contains invalid input.";
            // Each field appears as "Key: message", with fields separated by a space and no space
            // after the introduction.
            Assert.Contains(english.Message, new[]
            {
                intro + "Email: The Email field is required. PIN: The PIN must be exactly 6 digits.",
                intro + "PIN: The PIN must be exactly 6 digits. Email: The Email field is required."
            });
            // Only the introduction is translated; field messages stay as stored in model state.
            Assert.StartsWith("الطلب يحتوي على مدخلات غير صالحة.", arabic.Message);
            Assert.Contains("PIN: The PIN must be exactly 6 digits.", arabic.Message);
        }
    }
}
